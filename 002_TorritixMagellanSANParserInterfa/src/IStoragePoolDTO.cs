/*
 * Storage pool contract: IDs, names, ACL, slice default, greedy, dynamic, in-use and user-defined
 * flags, megabyte capacities and member volume IDs.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IStoragePoolDTO : IDTOObject
    {
        string ACL { get; set; } 
        string DefaultSlicevalue { get; set; } 
        bool IsGreedy { get; set; } 
        bool IsDynamic { get; set; } 
        bool IsInUse { get; set; } 
        bool IsUserDefined { get; set; } 
        string PoolID { get; set; } 
        string PoolName { get; set; } 
        string VPPoolName { get; set; } 
        /// <summary>
        /// Capacities are ints, so each tops out at 2,147,483,647.
        /// </summary>
        int  CapacityMB { get; set; } 
        int  UsedMB { get; set; } 
        int  PotentialMB { get; set; } 
        string MemberVolIDsCSV { get; set; }
    }
}
