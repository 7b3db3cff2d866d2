/*
 * Declares the SNMP notification kinds, with Invalid as zero.
 */
namespace StorageCenterAPI.SNMP
{
    public enum SNMPTrapType
    {
        Invalid = 0,
        v1Trap,
        v2Trap,
        v2Inform
    }
}
