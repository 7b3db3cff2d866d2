using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the ClientProfile
    /// </summary>
    /// 
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class ClientProfileDTO : IClientProfileDTO, IDTOObject
    {
        
        /// <summary>
        /// Default Constructor for the ClientProfileDTO class
        /// </summary>
        public ClientProfileDTO()
        {
            // A UniqueId of -1 marks a profile with no assigned id. Every text field starts as
            // lower-case "unknown" and both contact lists start empty.
            m_intUniqueId = -1;
            m_strName = "unknown";
            m_strAddress1 = "unknown";
            m_strAddress2 = "unknown";
            m_strCountry = "unknown";
            m_strState = "unknown";
            m_strCity = "unknown";
            m_strZip = "unknown";
            m_strRegion = "unknown";
            m_strSolutionUniqueId = "unknown";
            // Both contact lists are created up front so callers can add to them at once and the
            // XML holds empty Contacts and TorritixContacts elements rather than leaving them out.
            m_oContacts = new List<ContactDTO>();
            m_oTorritixContacts = new List<TorritixContactDTO>();
            m_strDeltaSr = "unknown";
            m_strTorritixPMMailID = "unknown";
        }

        /// <summary>
        /// Property to Get/Set Address1 associated with the Client
        /// </summary>
        public string Address1
        {
            get { return m_strAddress1; }
            set { m_strAddress1 = value; }
        }

        /// <summary>
        /// Property to Get/Set Address2 associated with the Client
        /// </summary>
        public string Address2
        {
            get { return m_strAddress2; }
            set { m_strAddress2 = value; }
        }

        /// <summary>
        /// Property to Get/Set City associated with the Client
        /// </summary>
        public string City
        {
            get { return m_strCity; }
            set { m_strCity = value; }
        }

        /// <summary>
        /// Get/Sets the Contacts collection
        /// </summary>
        [XmlArrayItem("Contact")]
        [XmlArray("Contacts")]
        public List<ContactDTO> Contacts
        {
            get { return m_oContacts; }
            set { m_oContacts = value; }
        }

        public string Country
        {
            get { return m_strCountry; }
            set { m_strCountry = value; }
        }

        public string Region
        {
            get { return m_strRegion; }
            set { m_strRegion = value; }
        }

        /// <summary>
        /// Get/Sets the Contacts collection
        /// </summary>
        [XmlArray("TorritixContacts")]
        [XmlArrayItem("TorritixContact")]
        public List<TorritixContactDTO> TorritixContacts
        {
            get { return m_oTorritixContacts; }
            set { m_oTorritixContacts = value; }
        }

        /// <summary>
        /// Property to Get/Set Name of the Client
        /// </summary>
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }
        /// <summary>
        /// Property to Get/Set the solutionUniqueId of the Client
        /// </summary>
        public string SolutionId
        {
            get { return m_strSolutionUniqueId; }
            set { m_strSolutionUniqueId = value; }
        }
        /// <summary>
        /// Property to Get/Set the state of the Client
        /// </summary>
        public string State
        {
            get { return m_strState; }
            set { m_strState = value; }
        }
        /// <summary>
        /// Property to Get/Set Unique Id of the Client
        /// </summary>
        public int UniqueId
        {
            get { return m_intUniqueId; }
            set { m_intUniqueId = value; }
        }

        /// <summary>
        /// Property to Get/Set Zip associated with the Client
        /// </summary>
        public string Zip
        {
            get { return m_strZip; }
            set { m_strZip = value; }
        }

        /// <summary>
        /// to Set the DeltaSr No. associated with the Client
        /// </summary>
        public string DeltaSrNumber
        {
            get { return m_strDeltaSr; }
            set { m_strDeltaSr = value; }
        }

        /// <summary>
        /// Starts as "unknown", not empty, so a check for a missing value must test for that
        /// string.
        /// </summary>
        public string TorritixPMMailID
        {
            get { return m_strTorritixPMMailID; }
            set { m_strTorritixPMMailID = value; }
        }

        private string m_strAddress1;
        private string m_strAddress2;
        private string m_strCity;
        private string m_strCountry;
        private string m_strRegion;
        private List<ContactDTO> m_oContacts;
        private List<TorritixContactDTO> m_oTorritixContacts;
        private string m_strName;
        private int m_intUniqueId;
        private string m_strSolutionUniqueId;
        private string m_strState;
        private string m_strZip;

        private string m_strDeltaSr;

        private string m_strTorritixPMMailID;
    }
}
