/*
 * Describes one disk slot in an enclosure with its position, disk, vendor and product, plus
 * status, fault, indicator, swap and per-side bypass states, all as strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
   public interface IGalnorenEnclosureDiskDTO : IDTOObject
    {
       string Position
        {
            get;
            set;
        }
       string Disk
        {
            get;
            set;
        }
       string Vendor
        {
            get;
            set;
        }
       string Product
        {
            get;
            set;
        }
       string Status
        {
            get;
            set;
        }
       string FaultSensed
        {
            get;
            set;
        }
       string Indicator
        {
            get;
            set;
        }
       string SwapDetected
        {
            get;
            set;
        }
       /// <summary>
       /// Bypass is tracked per side, so a disk can show as bypassed on one side and not the other,
       /// and both fields must be read.
       /// </summary>
       string BypassASide
        {
            get;
            set;
        }
       string BypassBSide
        {
            get;
            set;
        }

    }
}
