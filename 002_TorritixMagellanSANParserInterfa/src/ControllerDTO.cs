/*
 * Holds the state of one storage controller: identity, model, memory and version strings, status
 * and leader, boot time, network settings, serial number and service tag. It also holds its fans,
 * power supplies, cache card and IO cards as child DTOs. The constructor sets every string field
 * it touches to string.Empty and creates both lists and both card objects, so none of these is
 * null on a new instance. The XmlArray attributes on Fans and PowerSupplies fix the element names
 * XmlSerializer uses for those lists.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public sealed class ControllerDTO : IControllerDTO, IDTOObject
    {
        /// <summary>
        /// These strings start empty rather than "unknown" as in ConnectHomeDTO and
        /// ControlStationDTO, so an empty-string check is the test for a value never set here.
        /// </summary>
        private string m_controllerID;
        private string m_Name;
        private string m_Model;
        private string m_Memory;
        private string m_Status;
        private string m_Leader;
        private string m_Version;
        private string m_LocalPortCondition;
        private string m_LastBootTime;
        private string m_strIPAddress;
        private string m_strNetMask;
        private string m_strGateway;
        private string m_strPrimaryDNSServer;
        private string m_strSecondaryDNSServer;
        private string m_strDomainName;
        private string m_strSerialNumber;
        private string m_ServiceTag;

        /// <summary>
        /// Child hardware is held by reference. The getters return these same objects, so edits
        /// made through Fans or CacheCard change this controller.
        /// </summary>
        private List<GalnorenFanDTO> m_Fans;
        private List<GalnorenPowerSupplyDTO> m_PowerSupplies;
        private GalnorenCacheCardDTO m_objCacheCard;
        private GalnorenIOCardsDTO m_oIOCards;

        public ControllerDTO()
        {
            // Lists and card objects are created up front, so a caller can add a fan or fill
            // CacheCard without first testing for null.
            m_Fans = new List<GalnorenFanDTO>();
            m_PowerSupplies = new List<GalnorenPowerSupplyDTO>();

            m_controllerID = string.Empty;
            m_Name = string.Empty;
            m_Status = string.Empty;
            m_Leader = string.Empty;
            m_Version = string.Empty;
            m_LastBootTime = string.Empty;

            // The cache card and the IO cards are each a single object, not a list, so a
            // controller holds one of each unless a caller replaces or clears it.
            m_objCacheCard = new GalnorenCacheCardDTO();

            m_strIPAddress = string.Empty;
            m_strNetMask = string.Empty;
            m_strGateway = string.Empty;
            m_strDomainName = string.Empty;
            m_strPrimaryDNSServer = string.Empty;
            m_strSecondaryDNSServer = string.Empty;

            m_Model = string.Empty;
            m_Memory = string.Empty;
            m_LocalPortCondition = string.Empty;
            m_strSerialNumber = string.Empty;
            m_ServiceTag = string.Empty; 

            m_oIOCards = new GalnorenIOCardsDTO();
        }

        public string ControllerID
        {
            get { return m_controllerID; }
            set { m_controllerID = value; }
        }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }

        /// <summary>
        /// Status, Leader and LastBootTime are plain strings with no enum or DateTime conversion,
        /// so any comparison against them is a text comparison.
        /// </summary>
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
        public string Leader
        {
            get { return m_Leader; }
            set { m_Leader = value; }
        }
        public string Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }
        public string LastBootTime
        {
            get { return m_LastBootTime; }
            set { m_LastBootTime = value; }
        }
        public string IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }
        public string NetMask
        {
            get { return m_strNetMask; }
            set { m_strNetMask = value; }
        }
        public string Gateway
        {
            get { return m_strGateway; }
            set { m_strGateway = value; }
        }
        public string PrimaryDNSServer
        {
            get { return m_strPrimaryDNSServer; }
            set { m_strPrimaryDNSServer = value; }
        }
        public string SecondaryDNSServer
        {
            get { return m_strSecondaryDNSServer; }
            set { m_strSecondaryDNSServer = value; }
        }
        public string DomainName
        {
            get { return m_strDomainName; }
            set { m_strDomainName = value; }
        }

        public string SerialNumber
        {
            get { return m_strSerialNumber; }
            set { m_strSerialNumber = value; }
        }

        public string Memory
        {
            get { return m_Memory; }
            set { m_Memory = value; }
        }
        public string LocalPortCondition
        {
            get { return m_LocalPortCondition; }
            set { m_LocalPortCondition = value; }
        }

        /// <summary>
        /// Under XmlSerializer this list is written as a Fans element with one Fan child per entry.
        /// Changing these names changes the XML that readers of it expect.
        /// </summary>
        [XmlArray("Fans"), XmlArrayItem("Fan")]
        public List<GalnorenFanDTO> Fans
        {
            get
            {
                return m_Fans;
            }
            set
            {
                m_Fans = value;
            }
        }

        /// <summary>
        /// Same pattern: a PowerSupplies element with one PowerSupply child per entry.
        /// </summary>
        [XmlArray("PowerSupplies"), XmlArrayItem("PowerSupply")]
        public List<GalnorenPowerSupplyDTO> PowerSupplies
        {
            get
            {
                return m_PowerSupplies;
            }
            set
            {
                m_PowerSupplies = value;
            }
        }

        /// <summary>
        /// Has no XML attribute, so XmlSerializer uses the property name CacheCard as the element
        /// name.
        /// </summary>
        public GalnorenCacheCardDTO CacheCard
        {
            get
            {
                return m_objCacheCard;
            }
            set
            {
                m_objCacheCard = value;
            }
        }
        public GalnorenIOCardsDTO IOCards 
        {
            get
            {
                return m_oIOCards;
            }
            set
            {
                m_oIOCards = value;
            }
        }
        /// <summary>
        /// Stored as given with no format check, like SerialNumber.
        /// </summary>
        public string ServiceTag
        {
            get { return m_ServiceTag; }
            set { m_ServiceTag = value; }
        }
    }
}
