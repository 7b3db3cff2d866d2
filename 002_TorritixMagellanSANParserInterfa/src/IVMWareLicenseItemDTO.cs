/*
 * Declares one license item as a name and value pair of strings.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMWareLicenseItemDTO : IDTOObject

    {
        #region Properties
        string Name { get; set; }
        string Value { get; set; }

        #endregion
    }
}
