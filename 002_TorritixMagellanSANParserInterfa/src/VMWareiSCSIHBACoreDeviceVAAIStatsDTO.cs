/*
 * Holds one device's VAAI report: a description, the plugin name and four statuses (ATS, clone,
 * zero and delete), all as strings behind plain get/set properties.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareiSCSIHBACoreDeviceVAAIStatsDTO:IDTOObject
    {
        #region Data
            String mdescription;
            String mvaaiPluginName;
            String matsStatus;
            String mcloneStatus;
            String mzeroStatus;
            String mdeleteStatus;

        #endregion

        #region Constructor
            /// <summary>
            /// Every field starts as an empty string rather than "Unknown", so an unset status
            /// serializes as an empty element; a caller looking for a missing value should test for
            /// empty, not for "Unknown".
            /// </summary>
            public VMWareiSCSIHBACoreDeviceVAAIStatsDTO():
            base()
            {
               mdescription="";
               mvaaiPluginName="";
               matsStatus = "";
               mcloneStatus = "";
               mzeroStatus = "";
               mdeleteStatus = "";

            }
        #endregion

        #region Properties
            public String  Description
             {
                 get { return mdescription; }
                 set { mdescription = value; }
            }


            public String VAAIPluginName
             {
                 get { return mvaaiPluginName; }
                 set { mvaaiPluginName = value; }
             }
            
            /// <summary>
            /// The four status values are stored exactly as assigned, with no mapping to a fixed
            /// set of states.
            /// </summary>
            public String ATSStatus
             {
                 get { return matsStatus; }
                 set { matsStatus = value; }
             }

            public String CloneStatus
             {
                 get { return mcloneStatus; }
                 set { mcloneStatus = value; }
             }

            public String ZeroStatus
             {
                 get { return mzeroStatus; }
                 set { mzeroStatus = value; }
             }

            public String DeleteStatus
             {
                 get { return mdeleteStatus; }
                 set { mdeleteStatus = value; }
             }
        #endregion
    }
}
