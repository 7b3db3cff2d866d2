/*
 * Summarizes security settings as yes/no and enabled/disabled flags, plus a list of line DTOs
 * serialized as Lines with one Line element each. Each flag setter can only move its value away
 * from the constructor default and never back, so after one change a later set cannot restore the
 * default.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    public class Force10SecurityDTO : IDTOObject
    {
        private string m_sEnableSecret;
        private string m_sSnmpNotification;
        private string m_sLoggingFTPServer;
        public Force10SecurityDTO()
        {
            m_sEnableSecret = "no";
            m_sSnmpNotification = "disabled";
            m_sLoggingFTPServer = "disabled";
            Lines = new List<Force10LineDTO>();
        }

        public string EnableSecret
        {
            get
            {
                return m_sEnableSecret;
            }
            set
            {
                // Null counts as not empty here, so null also sets "yes"; an empty string leaves
                // the current value.
                if (value != "")
                    m_sEnableSecret = "yes";
            }
        }

        public string SnmpNotification
        {
            get
            {
                return m_sSnmpNotification;
            }
            set
            {
                // Only an empty string enables this flag; non-empty text and null leave the value
                // as it was.
                if (value == "")
                    m_sSnmpNotification = "enabled";
            }
        }

        public string LoggingFTPServer
        {
            get
            {
                return m_sLoggingFTPServer;
            }
            set
            {
                if (value != "")
                    m_sLoggingFTPServer = "enabled";
            }
        }

        [XmlArrayItem("Line")]
        [XmlArray("Lines")]
        public List<Force10LineDTO> Lines { get; set; }
    }
}
