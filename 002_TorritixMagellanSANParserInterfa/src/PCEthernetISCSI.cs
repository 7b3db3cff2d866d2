/*
 * Holds four strings, Enabled, COS, VPT and DSCP, in an IDTOObject record whose properties pass
 * values straight through to their fields.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class PCEthernetISCSI : IDTOObject
    {
        /// <summary>
        /// No constructor resets these defaults, so each property reads null, not string.Empty,
        /// until it is set. Readers must handle null.
        /// </summary>
        private string m_Enabled = default(string);
        private string m_COS = default(string);
        private string m_VPT = default(string);
        private string m_DSCP = default(string);
        /// <summary>
        /// Enabled is a string rather than a bool, so its value is whatever text was assigned and
        /// testing it needs a text comparison.
        /// </summary>
        public string Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
            }
        }
        public string COS
        {
            get
            {
                return m_COS;
            }
            set
            {
                m_COS = value;
            }
        }
        public string VPT
        {
            get
            {
                return m_VPT;
            }
            set
            {
                m_VPT = value;
            }
        }
        public string DSCP
        {
            get
            {
                return m_DSCP;
            }
            set
            {
                m_DSCP = value;
            }
        }
    }
}
