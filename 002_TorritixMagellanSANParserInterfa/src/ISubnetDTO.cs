/*
 * Declares a record that holds one subnet address as text.
 */
#region Using directives


#endregion
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISubnetDTO : IDTOObject
    {
        #region Properties

        string SubnetIP { get; set; }

        #endregion
    }
}
