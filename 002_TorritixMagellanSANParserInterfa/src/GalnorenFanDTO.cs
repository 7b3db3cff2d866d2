/*
 * Records a single fan by name and status text, both starting empty. ControllerDTO collects these
 * in its Fans list, and nothing here interprets the status value.
 */
namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public sealed class GalnorenFanDTO : IGalnorenFanDTO, IDTOObject
    {
        string m_Name;
        string m_Status;

        public GalnorenFanDTO()
        {
            m_Name = string.Empty;
            m_Status = string.Empty;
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
        public string Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }
    }
}
