/*
 * Software iSCSI adapter contract: adapter name, driver, link state and unique identifier strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public  interface ISoftwareiSCSIDTO : IDTOObject
    {
        string AdapterName { get; set; }
        string AdapterDriver { get; set; }
        string LinkState { get; set; }
        string AdapterUniqueIdentifier { get; set; }
    }
}
