/*
 * Describes one power supply by name, a Present flag, and the Failure and ACLost text fields.
 * ControllerDTO keeps a list of these. Present starts false, so a supply reads as absent until a
 * caller sets it.
 */
namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public sealed class GalnorenPowerSupplyDTO : IGalnorenPowerSupplyDTO, IDTOObject
    {
        string m_Name;
        bool m_Present;
        string m_Failure;
        string m_ACLost;

        public GalnorenPowerSupplyDTO()
        {
            m_Name = string.Empty;
            m_Present = false;
            // These two are set through the property setters rather than the fields. Here that has
            // the same effect, because each setter only stores the value.
            Failure = string.Empty;
            ACLost = string.Empty;
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public bool Present
        {
            get
            {
                return m_Present;
            }
            set
            {
                m_Present = value;
            }
        }
        public string Failure
        {
            get
            {
                return m_Failure;
            }
            set
            {
                m_Failure = value;
            }
        }
        public string ACLost
        {
            get
            {
                return m_ACLost;
            }
            set
            {
                m_ACLost = value;
            }
        }
    }
}
