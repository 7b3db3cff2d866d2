/*
 * A class, not an interface, that takes IDTOObject as its base and declares two private
 * auto-implemented list properties. Nothing initializes them, so both start null, and only code
 * inside this class can reach them; WinHostBASPDTO derives from it and declares its own public
 * lists under the same names.
 */
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
	public class IWinHostBASPDTO : IDTOObject
	{
        private List<Torritix.Magellan.SANParserInterface.DataTransferObjects.WinHostNDISBASPDTO> WinHostNDISBASPDTO
        {
            get;
            set;
        }
        private List<Torritix.Magellan.SANParserInterface.DataTransferObjects.WinHostiSCSIHBABASPDTO> WinHostiSCSIHBABASPDTO
        {
            get;
            set;
        }
	}
}
