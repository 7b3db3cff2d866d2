/*
 * Describes one IO card by name, world wide name, slot, speed, fault domain and purpose, with
 * initiator, target, both and map counts, every field a string.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenIOCardDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string WorldWideName
        {
            get;
            set;
        }

        string SlotType
        {
            get;
            set;
        }

        string Description
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string Speed
        {
            get;
            set;
        }

        /// <summary>
        /// Slot and SlotPort together give a location. Both are text and need parsing to sort
        /// numerically.
        /// </summary>
        string Slot
        {
            get;
            set;
        }

        string SlotPort
        {
            get;
            set;
        }

        /// <summary>
        /// The counts are strings, so add them only after parsing, because '3' + '4' concatenates
        /// to '34', not 7.
        /// </summary>
        string InitiatorCount
        {
            get;
            set;
        }

        string TargetCount
        {
            get;
            set;
        }

        string BothCount
        {
            get;
            set;
        }

        string MapCount
        {
            get;
            set;
        }

        string FaultDomain
        {
            get;
            set;
        }

        string Purpose
        {
            get;
            set;
        }
    }
}
