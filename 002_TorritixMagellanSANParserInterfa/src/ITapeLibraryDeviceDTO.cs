/*
 * Declares one device in a tape library: an int DataID plus text for description, LUN, revision,
 * SCSI channel and ID, serial, vendor and WWN.
 */
#region Using directives

using System.Collections;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ITapeLibraryDeviceDTO : IDTOObject
    {
        #region Properties
        /// <summary>
        /// AssignedFCs is an untyped ArrayList, so its elements are objects that must be cast when
        /// read.
        /// </summary>
        ArrayList AssignedFCs { get; set; }
        int DataID { get; set; }
        string Description { get; set; }
        string LunNumber { get; set; }
        string Revision { get; set; }
        string ScSiChannel { get; set; }
        string ScSiID { get; set; }
        string SerialNumber { get; set; }
        string Vendor { get; set; }
        string WWN { get; set; }

        #endregion
    }
}
