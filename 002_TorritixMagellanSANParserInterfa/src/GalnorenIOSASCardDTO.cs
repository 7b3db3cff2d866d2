/*
 * Holds the details of one SAS IO card: the slot, status and count fields shared with the FC and
 * iSCSI card classes, plus PhyLaneStatus and PreferredController. It is the SAS element type of
 * GalnorenIOCardsDTO. The card owns a list of SAS connectivity entries and one virtual SAS port.
 * The constructor creates both, so a new card never returns null for either. All text fields start
 * as String.Empty, and setters store any value, including null, without checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenIOSASCardDTO : IGalnorenIOSASCardDTO, IGalnorenIOCardDTO, IDTOObject
    {
        /// <summary>
        /// The getters return these exact objects, so changes made to a returned list or port apply
        /// to this card without calling a setter.
        /// </summary>
        private List<GalnorenSASCardConnectivityDTO> m_oConnectivities;
        private GalnorenVirtualSASIOPort m_oVirtualPort;
        private String m_strName = String.Empty;
        private String m_strWorldWideName = String.Empty;
        private String m_strSlotType = String.Empty;
        private String m_strDescription = String.Empty;
        private String m_strStatus = String.Empty;
        private String m_strSpeed = String.Empty;
        private String m_strSlot = String.Empty;
        private String m_strSlotPort = String.Empty;
        /// <summary>
        /// Counts are held as text exactly as reported. An empty string means not set, which a
        /// caller must tell apart from a reported 0.
        /// </summary>
        private String m_strInitiatorCount = String.Empty;
        private String m_strTargetCount = String.Empty;
        private String m_strBothCount = String.Empty;
        private String m_strMapCount = String.Empty;
        private String m_strFaultDomain = String.Empty;
        private String m_strPurpose = String.Empty;
        private String m_strPhyLaneStatus = String.Empty;
        private String m_strPreferredController = String.Empty;

        /// <summary>
        /// Creating the port eagerly means a serialized card always carries a VirtualPort element
        /// unless a caller has replaced it with null.
        /// </summary>
        public GalnorenIOSASCardDTO()
        {
            m_oConnectivities = new List<GalnorenSASCardConnectivityDTO>();
            m_oVirtualPort = new GalnorenVirtualSASIOPort();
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

        /// <summary>
        /// These two fields appear only on the SAS card. Code that handles the three card types
        /// alike must read them through this class, not through the shared fields.
        /// </summary>
        public String PhyLaneStatus
        {
            get { return m_strPhyLaneStatus; }
            set { m_strPhyLaneStatus = value; }
        }


        public String PreferredController
        {
            get { return m_strPreferredController; }
            set { m_strPreferredController = value; }
        }

        /// <summary>
        /// The element names match those of the FC and iSCSI cards: Connectivities as the wrapper
        /// and Connectivity for each entry, here holding GalnorenSASCardConnectivityDTO values.
        /// </summary>
        [XmlArray("Connectivities")]
        [XmlArrayItem("Connectivity")]
        public List<GalnorenSASCardConnectivityDTO> Connectivities
        {
            get { return m_oConnectivities; }
            set { m_oConnectivities = value; }
        }

        /// <summary>
        /// No XML attribute is applied, so the element takes the property name VirtualPort.
        /// </summary>
        public GalnorenVirtualSASIOPort VirtualPort
        {
            get { return m_oVirtualPort; }
            set { m_oVirtualPort = value; }
        }
    }
}
