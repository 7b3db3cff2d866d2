/*
 * Holds the details of one iSCSI IO card. It has the slot, status and count fields shared with the
 * FC and SAS card classes, plus network settings, iSCSI names, a MAC address, and an Advanced
 * object of port tuning values. Like the other cards, it owns a connectivity list and a virtual
 * port. The constructor creates Advanced, the list and the port, so none of the three is null on a
 * new card. Every text value starts as the empty string, and setters accept anything without
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenIOiSCSICardDTO : IGalnorenIOiSCSICardDTO, IGalnorenIOCardDTO, IDTOObject
    {
        /// <summary>
        /// These three child objects are owned by the card. The getters return the same references,
        /// so changes made through them are seen by any later serialization.
        /// </summary>
        private GalnoreniSCSIAdvancedIOCardDTO m_oAdvanced;
        private List<GalnoreniSCSICardConnectivityDTO> m_oConnectivities;
        private GalnorenVirtualiSCSIIOPort m_oVirtualPort;
        private String m_strName = String.Empty;
        private String m_strWorldWideName = String.Empty;
        private String m_strSlotType = String.Empty;
        private String m_strDescription = String.Empty;
        private String m_strStatus = String.Empty;
        private String m_strSpeed = String.Empty;
        private String m_strSlot = String.Empty;
        private String m_strSlotPort = String.Empty;
        /// <summary>
        /// Counts stay as strings. A card reporting two targets stores the text 2, and an unset
        /// count reads as String.Empty.
        /// </summary>
        private String m_strInitiatorCount = String.Empty;
        private String m_strTargetCount = String.Empty;
        private String m_strBothCount = String.Empty;
        private String m_strMapCount = String.Empty;
        private String m_strFaultDomain = String.Empty;
        private String m_strPurpose = String.Empty;
        /// <summary>
        /// Addresses, mask and gateway are stored as plain strings. Nothing here parses or checks
        /// their format, so a malformed address passes through unchanged.
        /// </summary>
        private String m_strIPAddress = String.Empty;
        private String m_strSubnetMask = String.Empty;
        private String m_strGatewayIPAddress = String.Empty;
        private String m_striSCSIName = String.Empty;
        private String m_striSCSITargetAlias = String.Empty;

        /// <summary>
        /// Building Advanced and VirtualPort here means XmlSerializer writes both elements for
        /// every card, with empty child elements when nothing was set.
        /// </summary>
        public GalnorenIOiSCSICardDTO()
        {
            m_oAdvanced = new GalnoreniSCSIAdvancedIOCardDTO();
            m_oConnectivities = new List<GalnoreniSCSICardConnectivityDTO>();
            m_oVirtualPort = new GalnorenVirtualiSCSIIOPort();
        }

        public String Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }


        public String WorldWideName
        {
            get { return m_strWorldWideName; }
            set { m_strWorldWideName = value; }
        }


        public String SlotType
        {
            get { return m_strSlotType; }
            set { m_strSlotType = value; }
        }


        public String Description
        {
            get { return m_strDescription; }
            set { m_strDescription = value; }
        }


        public String Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }


        public String Speed
        {
            get { return m_strSpeed; }
            set { m_strSpeed = value; }
        }
        

        public String Slot
        {
            get { return m_strSlot; }
            set { m_strSlot = value; }
        }


        public String SlotPort
        {
            get { return m_strSlotPort; }
            set { m_strSlotPort = value; }
        }


        public String InitiatorCount
        {
            get { return m_strInitiatorCount; }
            set { m_strInitiatorCount = value; }
        }


        public String TargetCount
        {
            get { return m_strTargetCount; }
            set { m_strTargetCount = value; }
        }


        public String BothCount
        {
            get { return m_strBothCount; }
            set { m_strBothCount = value; }
        }


        public String MapCount
        {
            get { return m_strMapCount; }
            set { m_strMapCount = value; }
        }


        public String FaultDomain
        {
            get { return m_strFaultDomain; }
            set { m_strFaultDomain = value; }
        }


        public string Purpose
        {
            get { return m_strPurpose; }
            set { m_strPurpose = value; }
        }

        public String IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }


        public String SubnetMask
        {
            get { return m_strSubnetMask; }
            set { m_strSubnetMask = value; }
        }


        public String GatewayIPAddress
        {
            get { return m_strGatewayIPAddress; }
            set { m_strGatewayIPAddress = value; }
        }


        public String iSCSIName
        {
            get { return m_striSCSIName; }
            set { m_striSCSIName = value; }
        }


        public String iSCSITargetAlias
        {
            get { return m_striSCSITargetAlias; }
            set { m_striSCSITargetAlias = value; }
        }
        /// <summary>
        /// This field sits beside its property rather than with the other fields. It still starts
        /// as string.Empty, so MACAddress never reads as null on a new card.
        /// </summary>
        private string m_MACAddress = string.Empty;
        public string MACAddress
        {
            get { return m_MACAddress; }
            set { m_MACAddress = value; }
        }
        /// <summary>
        /// The element name is the property name Advanced. Its children are the tuning values of
        /// GalnoreniSCSIAdvancedIOCardDTO.
        /// </summary>
        public GalnoreniSCSIAdvancedIOCardDTO Advanced
        {
            get { return m_oAdvanced; }
            set { m_oAdvanced = value; }
        }

        /// <summary>
        /// Each entry becomes a Connectivity child of a Connectivities element, the names the FC
        /// and SAS cards also use.
        /// </summary>
        [XmlArray("Connectivities")]
        [XmlArrayItem("Connectivity")]
        public List<GalnoreniSCSICardConnectivityDTO> Connectivities
        {
            get { return m_oConnectivities; }
            set { m_oConnectivities = value; }
        }

        /// <summary>
        /// The element name comes from the property name, since no XML attribute is given.
        /// </summary>
        public GalnorenVirtualiSCSIIOPort VirtualPort
        {
            get { return m_oVirtualPort; }
            set { m_oVirtualPort = value; }
        }
    }
}
