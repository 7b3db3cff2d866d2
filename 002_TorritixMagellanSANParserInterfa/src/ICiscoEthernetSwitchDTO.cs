/*
 * Describes one Ethernet switch unit with identity and management strings, an int UnitNo, and its
 * VLANs as CiscoEthernetVLANDTO items. An update request is made of the UpdateSwitchVersion flag
 * together with the SwitchUpdateVersion text.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
   public interface ICiscoEthernetSwitchDTO : IDTOObject
    {
       string Model
       {
           get;
           set;
       }

       int UnitNo
       {
           get;
           set;
       }

       string Make
       {
           get;
           set;
       }
       
       string SerialNumber
       {
           get;
           set;
       }
      
       string IPAddress
       {
           get;
           set;
       }
      
       string DetectedCodeVersion
       {
           get;
           set;
       }
      
       string ManagementStatus
       {
           get;
           set;
       }
      
       string UpTime
       {
           get;
           set;
       }
       List<CiscoEthernetVLANDTO> CiscoVLAN { get; set; }

       string SwitchUpdateVersion
       {
           get;
           set;
       }
       string SwitchName
       {
           get;
           set;
       }

       /// <summary>
       /// The flag and the version string have separate setters, so a true flag with an empty
       /// version is not prevented here.
       /// </summary>
       bool UpdateSwitchVersion
       {
           get;
           set;
       }
    }
}
