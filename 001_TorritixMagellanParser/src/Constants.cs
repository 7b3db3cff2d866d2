namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Names of the sections of a definitions file, as its section elements carry them.
    /// </summary>
    public static class Constants
    {
        public const string Section1 = "section1";
        public const string Section2 = "section2";
    }

    /// <summary>
    /// Indexes of the GetAllDefs sections that the Celerra and host (HBA) parsing read.
    /// </summary>
    public static class Details
    {
        public static class DetailsType
        {
            public const int Celerra = 1;
            public const int HBA = 2;
        }
    }

    /// <summary>
    /// Children of the TapeLibraryDefs root, in the order the sections appear in the collection.
    /// </summary>
    public enum ITapeLibrarySections
    {
        TapeLib_Developers_Miscellaneous = 0,
        TapeLib_EthernetSettings = 1,
        TapeLib_FibreChannel = 2,
        TapeLib_SCSIDevices = 3,
        TapeLib_LUNNumbers = 4,
        TapeLib_Status = 5,
        TapeLib_SCSI_ErrorAttributes = 6
    }

    /// <summary>
    /// Children of the TL2K4KDefs root: the system section, then the drive information.
    /// </summary>
    public enum TL2K4k_Sections
    {
        TL2K4K_System = 0,
        TL2K4K_DriveInfo = 1
    }
}
