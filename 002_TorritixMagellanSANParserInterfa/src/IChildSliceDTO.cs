/*
 * Names a slice and gives its offset as a whole number of megabytes in an int.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IChildSliceDTO : IDTOObject
    {
        string SliceName
        {
            get;
            set;
        }

        /// <summary>
        /// Widen to long before converting to bytes, since 3,000 MB times 1,000,000 is already past
        /// int.MaxValue.
        /// </summary>
        int SliceOffsetMb
        {
            get;
            set;
        }
    }
}
