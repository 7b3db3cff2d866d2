/*
 * Describes one port of a host bus adapter and the array it reaches. Names and states are text,
 * while path, failover mode and port id are ints. Guid is read-only through this interface.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    public interface IHBAPortDTO : IDTOObject
    {
        int ArrayCommPath { get; set; }
     
        string ArrayName { get; set; }
        
        string ArrayType { get; set; }
       
        /// <summary>
        /// Defined, LoggedIn and Trusted are strings rather than bools, so readers compare text
        /// instead of testing a flag.
        /// </summary>
        string Defined { get; set; }
       
        int FailoverMode { get; set; }
        
        string HBADeviceName { get; set; }
        
        string InitiatorType { get; set; }
               
        string LoggedIn { get; set; }
        
        int PortID { get; set; }

        string SourceID { get; set; }
        
        string SP { get; set; }

        string StorageGroup { get; set; }
      
        string Trusted { get; set; }

        string UnitSerialNumber { get; set; }

        Guid Guid
        {
           get;
        }
    }
}
