/*
 * Records one SAS connection as four strings: world wide name, status, role and port ID, each
 * empty until assigned. Setters store values unchanged, so the formatting of the world wide name,
 * such as separators or letter case, is whatever the producer supplied. With no XML attributes,
 * XmlSerializer writes each property as an element named after it. An unset value is written as an
 * empty element, while a value set to null is left out.
 */
using System;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenSASCardConnectivityDTO : IGalnorenSASCardConnectivityDTO, IDTOObject
    {
        private string m_strWorldWideName = String.Empty;
        private string m_strStatus = String.Empty;
        private string m_strRole = String.Empty;
        private string m_strPortID = String.Empty;

        public String WorldWideName
        {
            get
            {

                return m_strWorldWideName;
            }
            set
            {

                m_strWorldWideName = value;
            }
        }

        public String Role
        {
            get
            {

                return m_strRole;
            }
            set
            {

                m_strRole = value;
            }
        }

        public String PortID
        {
            get
            {

                return m_strPortID;
            }
            set
            {

                m_strPortID = value;
            }
        }

        public String Status
        {
            get
            {

                return m_strStatus;
            }
            set
            {

                m_strStatus = value;
            }
        }

    }
}
