/*
 * Declares a kit version string plus five int fields: reconfig, upload, and total, volume and
 * member session counts.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmMemKitDTO : IDTOObject
    {
        #region Properties

        string MemKitVersion { get; set; }
        int Reconfig { get; set; }
        int Upload { get; set; }
        int TotalSessions { get; set; }
        int VolumeSessions { get; set; }
        int MemberSessions { get; set; }

        #endregion
    }
}
