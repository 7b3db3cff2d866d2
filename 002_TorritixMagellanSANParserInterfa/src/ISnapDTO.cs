/*
 * Snapshot container contract: typed lists of reserved sessions, reserved snapshots, sessions and
 * snapshots, plus an untyped ArrayList of snapable LUNs.
 */
using System.Collections;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISnapDTO : IDTOObject
    {
        List<ReservedSnapSessionDTO> RsrvdSessions { get; set; }
        List<ReservedSnapshotDTO> RsrvdSnapshots { get; set; }
        ArrayList SnapableLuns { get; set; }
        List<SnapSessionDTO> SnapSessions { get; set; }
        List<SnapshotDTO> Snapshots { get; set; }
    }
}
