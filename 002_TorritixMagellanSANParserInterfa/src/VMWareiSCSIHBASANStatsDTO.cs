/*
 * Holds one adapter's iSCSI session counters: total sessions, total connections and the counts of
 * login and logout request and response PDUs. Every counter is a string behind a plain get/set
 * property, and the constructor starts them all as empty strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareiSCSIHBASANStatsDTO:IDTOObject
    {
        #region Data
            /// <summary>
            /// Counters are kept as strings, so they cannot be summed or compared without parsing,
            /// and an empty string means nothing was assigned.
            /// </summary>
            String madapter;
            String mtotalnumberofsessions;
            String mtotalnumberofconnections;
            String mloginrequestPDUs;
            String mloginresponsePDUs;
            String mlogoutrequestPDUs;
            String mlogoutresponsePDUs;
        #endregion

        #region Constructor
            public VMWareiSCSIHBASANStatsDTO():
            base()
            {
                madapter="";
                mtotalnumberofsessions="";
                mtotalnumberofconnections="";
                mloginrequestPDUs="";
                mloginresponsePDUs="";
                mlogoutrequestPDUs="";
                mlogoutresponsePDUs="";
            }
        #endregion

        #region Properties
            public String Adapter
             {
                 get { return madapter; }
                 set { madapter = value; }
            }
            /// <summary>
            /// Property names are shorter than their fields: TotalSessions reads
            /// mtotalnumberofsessions and TotalConnections reads mtotalnumberofconnections, and the
            /// XML uses the property names.
            /// </summary>
            public String TotalSessions
             {
                 get { return mtotalnumberofsessions; }
                 set { mtotalnumberofsessions = value; }
            }
            public String TotalConnections
            {
                get { return mtotalnumberofconnections; }
                set { mtotalnumberofconnections = value; }
            }
            /// <summary>
            /// The four PDU counters are independent; nothing checks that a response count matches
            /// its request count.
            /// </summary>
            public String LoginRequestPDUs
            {
                get { return mloginrequestPDUs; }
                set { mloginrequestPDUs = value; }
            }
            public String LoginResponsePDUs
            {
                get { return mloginresponsePDUs; }
                set { mloginresponsePDUs = value; }
            }
            public String LogoutRequestPDUs
            {
                get { return mlogoutrequestPDUs; }
                set { mlogoutrequestPDUs = value; }
            }
            public String LogoutResponsePDUs
            {
                get { return mlogoutresponsePDUs; }
                set { mlogoutresponsePDUs = value; }
            }
        #endregion

    }
}
