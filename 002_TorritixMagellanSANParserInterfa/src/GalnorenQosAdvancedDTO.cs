/*
 * Carries eight limit settings of a QoS definition as strings. Each starts as String.Empty, so an
 * unset limit reads back as an empty string rather than null. The properties only store and return
 * their field, with no range check, parsing or cross-field rule; any relation between the limits
 * must be kept by whoever fills or reads the object. GalnorenQoSDefinitionDTO creates one instance
 * in its constructor and exposes it as Advanced, so in XML these values appear as child elements
 * of an Advanced element.
 */
using System;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenQosAdvancedDTO : IGalnorenQosAdvancedDTO, IDTOObject
    {
        /// <summary>
        /// Global and destination limits are separate fields, and setting one never updates
        /// another.
        /// </summary>
        private string m_strGlobalMaxSectorPerIO = String.Empty;
        private string m_strGlobalMaxIO = String.Empty;
        private string m_strGlobalMaxSectors = String.Empty;
        private string m_strDestMaxIO = String.Empty;
        private string m_strDestMaxSectors = String.Empty;
        private string m_strMaxIOPerQueue = String.Empty;
        private string m_strMaxSectorPerQueue = String.Empty;
        /// <summary>
        /// Held as text even though it reads as a percentage, so a value such as "50" and one such
        /// as "50%" are each kept exactly as given.
        /// </summary>
        private string m_strMinPercentLimit = String.Empty;

        public String GlobalMaxSectorPerIO
        {
            get
            {

                return m_strGlobalMaxSectorPerIO;
            }
            set
            {

                m_strGlobalMaxSectorPerIO = value;
            }
        }

        public String GlobalMaxIO
        {
            get
            {

                return m_strGlobalMaxIO;
            }
            set
            {

                m_strGlobalMaxIO = value;
            }
        }

        public String GlobalMaxSectors
        {
            get
            {

                return m_strGlobalMaxSectors;
            }
            set
            {

                m_strGlobalMaxSectors = value;
            }
        }

        public String DestMaxIO
        {
            get
            {

                return m_strDestMaxIO;
            }
            set
            {

                m_strDestMaxIO = value;
            }
        }

        public String DestMaxSectors
        {
            get
            {

                return m_strDestMaxSectors;
            }
            set
            {

                m_strDestMaxSectors = value;
            }
        }
        public String MaxIOPerQueue
        {
            get
            {

                return m_strMaxIOPerQueue;
            }
            set
            {

                m_strMaxIOPerQueue = value;
            }
        }
        public String MaxSectorPerQueue
        {
            get
            {

                return m_strMaxSectorPerQueue;
            }
            set
            {

                m_strMaxSectorPerQueue = value;
            }
        }
        public String MinPercentLimit
        {
            get
            {

                return m_strMinPercentLimit;
            }
            set
            {

                m_strMinPercentLimit = value;
            }
        }
    }
}
