/*
 * Holds the details of one FC IO card: identity and slot text, counts kept as strings, a list of
 * connectivity entries and one virtual port object. It is the FC element type of
 * GalnorenIOCardsDTO. It shares most of its fields with the iSCSI and SAS card classes and adds
 * NPIVMode. The constructor builds the list and the virtual port, so neither is null on a new
 * instance. Every setter stores what it is given without checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenIOFCCardDTO : IGalnorenIOFCCardDTO, IGalnorenIOCardDTO, IDTOObject
    {
        /// <summary>
        /// These two are child objects owned by the card. Their getters hand back the same
        /// references, so edits made through them change this card.
        /// </summary>
        private List<GalnorenFCCardConnectivityDTO> m_oConnectivities;
        private GalnorenVirtualFCIOPort m_oVirtualPort;
        private String m_strName = String.Empty;
        private String m_strWorldWideName = String.Empty;
        private String m_strSlotType = String.Empty;
        private String m_strDescription = String.Empty;
        private String m_strStatus = String.Empty;
        private String m_strSpeed = String.Empty;
        private String m_strSlot = String.Empty;
        private String m_strSlotPort = String.Empty;
        /// <summary>
        /// The four counts are strings. A count of three is stored as the text 3, and an unset
        /// count reads as String.Empty rather than zero, so any arithmetic needs parsing by the
        /// caller.
        /// </summary>
        private String m_strInitiatorCount = String.Empty;
        private String m_strTargetCount = String.Empty;
        private String m_strBothCount = String.Empty;
        private String m_strMapCount = String.Empty;
        private String m_strFaultDomain = String.Empty;
        private String m_strPurpose = String.Empty;
        private String m_strNPIVMode = String.Empty;

        /// <summary>
        /// Because the virtual port is built here, XmlSerializer writes a VirtualPort element even
        /// when no value on it was set. Setting the property to null removes that element from the
        /// output.
        /// </summary>
        public GalnorenIOFCCardDTO()
        {
            m_oConnectivities = new List<GalnorenFCCardConnectivityDTO>();
            m_oVirtualPort = new GalnorenVirtualFCIOPort();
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
        public String NPIVMode
        {
            get { return m_strNPIVMode; }
            set { m_strNPIVMode = value; }
        }

        /// <summary>
        /// Each entry is written as a Connectivity child of a Connectivities element. These are the
        /// same names the iSCSI and SAS cards use for their own connectivity types.
        /// </summary>
        [XmlArrayItem("Connectivity")]
        [XmlArray("Connectivities")]
        public List<GalnorenFCCardConnectivityDTO> Connectivities
        {
            get { return m_oConnectivities; }
            set { m_oConnectivities = value; }
        }

        /// <summary>
        /// With no XML attribute here, the property name VirtualPort becomes the element name.
        /// </summary>
        public GalnorenVirtualFCIOPort VirtualPort
        {
            get { return m_oVirtualPort; }
            set { m_oVirtualPort = value; }
        }
    }
}
