/*
 * A class with IDTOObject as its base that declares six private auto-implemented string properties
 * for an iSCSI HBA: MAC address, IPv4 and IPv6 addresses, driver version, driver date and firmware
 * version. Nothing initializes them, so each starts null, and because they are private only code
 * inside this class can read or set them.
 */
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
	public class IWinHostiSCSIHBABASPDTO : IDTOObject
	{
        #region Private Fields
        
        private string iSCSIMACAddress
        {
            get;
            set;
        }
        private string IPv4Address
        {
            get;
            set;
        }
        private string IPv6Address
        {
            get;
            set;
        }
        private string DriverVersion
        {
            get;
            set;
        }
        private string DriverDate
        {
            get;
            set;
        }
        private string FirmwareVersion
        {
            get;
            set;
        }
        
        #endregion
	}
}
