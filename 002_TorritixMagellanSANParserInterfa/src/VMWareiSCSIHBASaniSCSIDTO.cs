/*
 * Holds one SAN iSCSI entry, made up of adapter name, UID, driver, state and description, as five
 * strings behind plain get/set properties; VMWareiSCSIHBA5xCommonSectionDTO keeps a list of them
 * under SanIscsis.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareiSCSIHBASaniSCSIDTO:IDTOObject
    {
        #region Data
            String madapter;
            String muid;
            String mdriver;
            String mstate;
            String mdescription;
        #endregion

        #region Constructor
            /// <summary>
            /// Fields start as empty strings, and State is free text with no fixed set of values.
            /// </summary>
            public VMWareiSCSIHBASaniSCSIDTO():
            base()
            {
                madapter="";
                muid="";
                mdriver="";
                mstate="";
                mdescription="";
            }
        #endregion

        #region Properties
            public String Adapter
             {
                 get { return madapter; }
                 set { madapter = value; }
            }
            /// <summary>
            /// UID is stored as given, with no check that it is unique across the entries of a
            /// list.
            /// </summary>
            public String UID
             {
                 get { return muid; }
                 set { muid = value; }
            }
            public String Driver
             {
                 get { return mdriver; }
                 set { mdriver = value; }
            }
            public String State
             {
                 get { return mstate; }
                 set { mstate = value; }
            }
            public String Description
             {
                 get { return mdescription; }
                 set { mdescription = value; }
            }
        #endregion

    }
}
