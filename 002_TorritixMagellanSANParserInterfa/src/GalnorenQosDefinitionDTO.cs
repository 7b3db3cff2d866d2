/*
 * Describes one QoS definition: a name, a link speed and two rate values as strings, plus a nested
 * GalnorenQosAdvancedDTO for the finer limits. The constructor creates the nested object up front,
 * so Advanced is non-null on a new instance and callers can set its fields directly. The setter
 * can still replace it, including with null. Under XmlSerializer the nested object becomes an
 * Advanced element whose children are its own properties.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenQoSDefinitionDTO : IGalnorenQoSDefinitionDTO, IDTOObject
    {
        /// <summary>
        /// Created in the constructor. The Advanced setter swaps the reference, not the contents,
        /// so two definitions given the same instance share its values.
        /// </summary>
        private GalnorenQosAdvancedDTO m_oAdvanced;

        private string m_strName = String.Empty;
        private string m_strLinkSpeed = String.Empty;
        private string m_strIOsPerSecond = String.Empty;
        private string m_strKBsPerSecond = String.Empty;

        public GalnorenQoSDefinitionDTO()
        {
            m_oAdvanced = new GalnorenQosAdvancedDTO();
        }

        public String Name
        {
            get
            {

                return m_strName;
            }
            set
            {

                m_strName = value;
            }
        }

        public String LinkSpeed
        {
            get
            {

                return m_strLinkSpeed;
            }
            set
            {

                m_strLinkSpeed = value;
            }
        }

        public String IOsPerSecond
        {
            get
            {

                return m_strIOsPerSecond;
            }
            set
            {

                m_strIOsPerSecond = value;
            }
        }

        public String KBsPerSecond
        {
            get
            {

                return m_strKBsPerSecond;
            }
            set
            {

                m_strKBsPerSecond = value;
            }
        }

        public GalnorenQosAdvancedDTO Advanced
        {
            get
            {

                return m_oAdvanced;
            }
            set
            {

                m_oAdvanced = value;
            }
        }
    }
}
