/*
 * Clone feature settings contract: limits, CPL settings per SP, driver version, available LUNs and
 * an untyped list of clone groups.
 */
using System.Collections;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISnapCloneDTO : IDTOObject
    {
         string AllowProtectedRestore{ get; set; }
         string AvailableLUNs{ get; set; }
         string CanCreate{ get; set; }
         /// <summary>
         /// ArrayList elements are object, so callers cast each one.
         /// </summary>
         ArrayList CloneGroups{ get; set; }
         string Cpl{ get; set; }
         string CplSPA{ get; set; }
         string CplSPB{ get; set; }
         string DriverVersion{ get; set; }
         string MaxCloneGroupsUsingCPL{ get; set; }
         string MaxCloneMemory{ get; set; }
         string MaxClonesPerGroup{ get; set; }
         string MaxLUNsPerSource{ get; set; }
         string MinCplSize{ get; set; }
    }
}
