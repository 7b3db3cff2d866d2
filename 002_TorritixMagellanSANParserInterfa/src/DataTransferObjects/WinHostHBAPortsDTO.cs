using System;
using Torritix.Magellan.SANParserInterface.Interfaces;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// XML DTO for Ports within a Windows host HBA. (http://#IPADRESS#/magellan/restapi/16g/WindowsHosts/#WINDOWSHOST IP#/hba/port. 
    /// This class implements IWinHostHBAPortsDTO and IDTOObject interfaces.
    /// </summary>
 
    [Serializable()]
    public sealed class WinHostHBAPortsDTO : IWinHostHBAPortsDTO, IDTOObject
    {
        #region Data

            /// <summary>
            /// All fields are plain text as read from the host.
            /// </summary>
            String m_sPortID;
            String m_sIPAddress;
            String m_sISCSIName;
            String m_sIPSubnetMask;
            String m_sKeepAliveTo;
            String m_sIPARPRedirect;
            String m_sExeThrottle;
            String m_sTCPNagle;
            String m_sAFWDelayedAck;
            String m_sLargeFrames;
            String m_sHBADelayedAck;

        #endregion Data

        #region Constructor
            /// <summary>
            /// Default Constructor
            /// </summary>
            public WinHostHBAPortsDTO()
            {
                m_sPortID = "Unknown";
                m_sIPAddress = "Unknown";
                m_sISCSIName = "Unknown";
                m_sIPSubnetMask = "Unknown";
                m_sKeepAliveTo = "Unknown";
                m_sIPARPRedirect = "Unknown";
                // ExeThrottle, TCPNagle, AFWDelayedAck and LargeFrames default to empty text while
                // the remaining fields default to "Unknown".
                m_sExeThrottle = "";
                m_sTCPNagle = "";
                m_sAFWDelayedAck = "";
                m_sLargeFrames = "";
                m_sHBADelayedAck = "Unknown";
            }
        #endregion Constructor

        #region Properties

            /// <summary>
            /// Implements the iSCSI HBA port arp redirect. Gets/Sets ip4_arp_redir.
            /// </summary>
            public String IPARPRedirect
            {
                get { return m_sIPARPRedirect; }
                set { m_sIPARPRedirect = value; }
            }
             /// <summary>
            /// Implements the iSCSI HBA port ip-address. Gets/Sets ip_address <ip-address>
            /// </summary>

            public String IPAddress
            {
                get { return m_sIPAddress; }
                set { m_sIPAddress = value; }
            }

            /// <summary>
            /// Implements the iSCSI initiator IQN name. Gets/Sets iscsi_name
            /// </summary>
            public String ISCSIName
            {
                // The setter comes before the getter here; the order of accessors has no effect.
                set { m_sISCSIName = value; }
                get { return m_sISCSIName; }
            }
           

            /// <summary>
            /// implements the iSCSI HBA port ip subnet mask. Gets/Sets ip_subnet_mask <ip-address
            /// </summary>
            public String IPSubnetMask
            {
                get { return m_sIPSubnetMask; }
                set { m_sIPSubnetMask = value; }
            }

            /// <summary>
            /// This returns "Unknown" since it is not used in windows and is not implemented. Gets/Sets killalivetmo_default_timeout
            /// </summary>
            public String KeepAliveTo
            {
                get { return m_sKeepAliveTo; }
                set { m_sKeepAliveTo = value; }
            }

            /// <summary>
            /// Defaults to an empty string since it is not used in windows. Gets/Sets max_exeCount
            /// </summary>
            public String ExeThrottle
            {
                get { return m_sExeThrottle; }
                set { m_sExeThrottle = value; }
            }

            /// <summary>
            /// Defaults to an empty string since it is not used in windows. Gets/Sets nak_timeout
            /// </summary>
            public String TCPNagle
            {
                get { return m_sTCPNagle; }
                set { m_sTCPNagle = value; }
            }

            /// <summary>
            /// Defaults to an empty string since it is not used in windows. Gets/Sets delayed_ack <yes/no>
            /// </summary>
            public String AFWDelayedAck
            {
                get { return m_sAFWDelayedAck; }
                set { m_sAFWDelayedAck = value; }
            }

            /// <summary>
            /// Implements the extra frames on this HBA port. Gets/Sets extra_frames
            /// </summary>
            public String LargeFrames
            {
                get { return m_sLargeFrames; }
                set { m_sLargeFrames = value; }
            }

             /// <summary>
            /// This returns "Unknown" since it is not used in windows and is not implemented. Gets/Sets delayed_ack_timeout
            /// </summary>
            public String HBADelayedAck
            {
                get { return m_sHBADelayedAck; }
                set { m_sHBADelayedAck = value; }
            }

            /// <summary>
            /// Implements the port ID. Gets/Sets PortID.
            /// </summary>
            public String PortID
            {
                get { return m_sPortID; }
                set { m_sPortID = value; }
            }
        #endregion

    }
}
