/*
 * A named QoS definition with link speed and IO and KB rates as text, and finer limits in an
 * Advanced GalnorenQosAdvancedDTO object.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenQoSDefinitionDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string LinkSpeed
        {
            get;
            set;
        }

        string IOsPerSecond
        {
            get;
            set;
        }

        string KBsPerSecond
        {
            get;
            set;
        }

        GalnorenQosAdvancedDTO Advanced
        {
            get;
            set;
        }
    }
}
