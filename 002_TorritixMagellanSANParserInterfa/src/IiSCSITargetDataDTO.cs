using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Iscsi target data interface
    /// </summary>
    public interface IiSCSITargetDataDTO : IDTOObject
    {
        /// <summary>
        /// Gets or sets the name of the target.
        /// </summary>
        /// <value>
        /// The name of the target.
        /// </value>
        string TargetAlias { get; set; }
        /// <summary>
        /// Gets or sets the number initiators.
        /// </summary>
        /// <value>
        /// The number initiators.
        /// </value>
        int NumInitiators { get; set; }
        /// <summary>
        /// Gets or sets the name of the qualified.
        /// </summary>
        /// <value>
        /// The name of the qualified.
        /// </value>
        string QualifiedName { get; set; }
    }
}
