/*
 * Summary snap session contract: name, state, time, cache capacity, usage, persistence, simulation
 * and trigger-write strings, plus an untyped list of target LUNs.
 */
using System.Collections;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISnapSessionsDTO : IDTOObject
    {
         string CacheCapacity {get;set;}
         string Name {get;set;} 
         string Persistent {get;set;}  
         string SessionUsage {get;set;} 
         string Simulation {get;set;} 
         string State  {get;set;} 
         ArrayList TargetLuns  {get;set;} 
         string Time  {get;set;} 
         string TriggerWrites  {get;set;} 
    }
}
