/*
 * Links an adapter name to a VmkNIC value and a Compliant value, as three strings behind plain
 * get/set properties.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareiSCSIHBALogicalNWPortalDTO:IDTOObject
    {
        #region Data
            String madapter;
            String mvmknic;
            String mcompliant;
        #endregion

        #region Constructor
            /// <summary>
            /// All three fields start as empty strings, and Compliant is text, not a bool, so it
            /// holds whatever string was assigned.
            /// </summary>
            public VMWareiSCSIHBALogicalNWPortalDTO():
            base()
            {
                madapter="";
                mvmknic="";
                mcompliant="";
            }
        #endregion

        #region Properties
            public String Adapter
             {
                 get { return madapter; }
                 set { madapter = value; }
            }


            public String VmkNIC
             {
                 get { return mvmknic; }
                 set { mvmknic = value; }
             }
            public String Compliant
            {
                get { return mcompliant; }
                set { mcompliant = value; }
            }
        #endregion
    }
}
