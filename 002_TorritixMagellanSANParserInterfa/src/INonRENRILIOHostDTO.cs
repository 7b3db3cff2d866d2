/*
 * Host record contract holding two settable lists: server entries and iSCSI HBA entries.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface INonRENRILIOHostDTO : IDTOObject
    {
        #region PROPERTIES
        List<SeverDTO> Server { get; set; }
        List<IscsiHBADTO> IscsiHBA { get;set;}
        #endregion
    }
}
