/*
 * Holds the descriptive and network fields of one CIFS server as plain strings, with no parsing or
 * validation of its own: callers fill it through the public setters and read it back through the
 * getters. Every field starts as the literal "unknown", so a value that was never set reads as
 * that word rather than as null. The class is sealed and marked [Serializable], so binary
 * serialization copies all eleven private fields, while XmlSerializer writes the eleven public
 * read/write properties, each under its own name.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region CIFSServerDTO Class
    /// <summary>
    /// CIFSServerDTO
    /// </summary>
    [Serializable()]
    public sealed class CIFSServerDTO
    {
        #region Private Variables
        /// <summary>
        /// Eleven string fields, one behind each public property; none is null on a fresh instance,
        /// but any setter accepts null and stores it unchanged.
        /// </summary>
        private string m_strName;
        private string m_strComputerName;
        private string m_strComment;
        private string m_strInterface;
        private string m_strIP1;
        private string m_strIP2;
        private string m_strMAC;
        private string m_strFQDN;
        private string m_strPasswordChangeInterval;
        private string m_strLastPasswordChange;
        private string m_strPasswordVersions;
        #endregion

        #region Contructor
        ///<summary>CIFSServerDTO constructor.</summary>
        public CIFSServerDTO()
        {
            // Lowercase "unknown" is the placeholder for all eleven fields, so a test for a
            // missing value must compare against this exact casing, since several other classes in
            // this namespace use "Unknown".
            m_strName = "unknown";
            m_strComputerName = "unknown";
            m_strComment = "unknown";
            m_strInterface = "unknown";
            m_strIP1 = "unknown";
            m_strIP2 = "unknown";
            m_strMAC = "unknown";
            m_strFQDN = "unknown";
            m_strPasswordChangeInterval = "unknown";
            m_strLastPasswordChange = "unknown";
            m_strPasswordVersions = "unknown";

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Name property.
        /// </summary>
        public string Name
        {
            // Like every property here, a bare pass-through: the setter stores whatever it is
            // given, including null or an empty string, without trimming or checking.
            get { return m_strName ; }
            set { m_strName = value; }
        }


        /// <summary>
        /// ComputerName property.
        /// </summary>
        public string ComputerName
        {
            get { return m_strComputerName; }
            set { m_strComputerName = value; }
        }

        /// <summary>
        /// Comment property.
        /// </summary>
        public string Comment 
        {
            get { return m_strComment; }
            set { m_strComment = value; }
        }

        /// <summary>
        /// Interface property.
        /// </summary>
        public string Interface 
        {
            get { return m_strInterface; }
            set { m_strInterface = value; }
        }

        /// <summary>
        /// IP1 property.
        /// </summary>
        public string IP1
        {
            // IP1 and IP2 are independent slots; the class does not require IP1 to be filled
            // before IP2, nor does it check the address format.
            get { return m_strIP1; }
            set { m_strIP1 = value; }
        }

        /// <summary>
        /// IP2 property.
        /// </summary>
        public string IP2
        {
            get { return m_strIP2; }
            set { m_strIP2 = value; }
        }

        /// <summary>
        /// MAC property.
        /// </summary>
        public string MAC
        {
            get { return m_strMAC; }
            set { m_strMAC = value; }
        }


        /// <summary>
        /// FQDN property.
        /// </summary>
        public string FQDN
        {
            get { return m_strFQDN; }
            set { m_strFQDN = value; }
        }


        /// <summary>
        /// PasswordChangeInterval property.
        /// </summary>
        public string PasswordChangeInterval
        {
            get { return m_strPasswordChangeInterval; }
            set { m_strPasswordChangeInterval = value; }
        }


        /// <summary>
        /// LastPasswordChange property.
        /// </summary>
        public string LastPasswordChange
        {
            get { return m_strLastPasswordChange; }
            set { m_strLastPasswordChange = value; }
        }


        /// <summary>
        /// PasswordVersions property.
        /// </summary>
        public string PasswordVersions 
        {
            get { return m_strPasswordVersions; }
            set { m_strPasswordVersions = value; }
        }

        #endregion
    }
#endregion
}
