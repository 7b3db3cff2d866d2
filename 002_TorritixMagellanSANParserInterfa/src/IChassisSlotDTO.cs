/*
 * Describes one chassis slot as ten free-text strings covering the blade in it, its host, service
 * tag, BIOS version, presence and two Mezz positions.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IChassisSlotDTO : IDTOObject
    {
        string SlotName
        {
            get;
            set;
        }

        string BladeType
        {
            get;
            set;
        }

        string HostName
        {
            get;
            set;
        }

        string ServiceTag
        {
            get;
            set;
        }

        string BiosVersion
        {
            get;
            set;
        }

        string Presence
        {
            get;
            set;
        }

        /// <summary>
        /// Each Mezz position is a Type and Model pair. B and C are separate properties, so adding
        /// a position means adding new members here, not a new list entry.
        /// </summary>
        string MezzBType
        {
            get;
            set;
        }

        string MezzBModel
        {
            get;
            set;
        }

        string MezzCType
        {
            get;
            set;
        }

        string MezzCModel
        {
            get;
            set;
        }
    }
}
