/*
 * Shared names, paths and limits: the registry location of the install and the working directory
 * layout under APPLICATION_DATA_DIR. It also holds the element names of the archive settings XML,
 * executable names and arguments, the wait limit, and the patterns for group descriptor file
 * names. The static path fields are computed once, when the class is first used.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace SANHQCollector
{
	/// <summary>
    /// This class holds all constants required.
	/// </summary>
	public class SANHQConstants
	{
		public const String SANHQ_REG_PATH = "SOFTWARE\\EqualLogic\\PerformanceMonitor";
		public static RegistryKey LOCAL_REG_KEY = Registry.LocalMachine;
        /// <summary>
        /// The drive comes from the SystemDrive setting, so on a C: system this is
        /// C:\temp\Torritix\Lasso.
        /// </summary>
        public static String APPLICATION_DATA_DIR   = Environment.GetEnvironmentVariable("SystemDrive") + "\\temp\\Torritix\\Lasso";
        /// <summary>
        /// GetSANArchive writes the settings XML into this folder and polls it for .grpx files.
        /// Zipper cuts its entry names at the LassoGrpx segment of this path.
        /// </summary>
        public static String LASSO_GRPx_ABSOLUTE_DIR_PATH = APPLICATION_DATA_DIR + "\\LassoGrpx";
		public const String LASSOGRPx_DIR_NAME = "LassoGrpx";
		public const String GROUP_IP_ADDRESS_LBL = "GroupIPAddress";
		public const String INSTALL_TYPE = "installType";
		public const String CLIENT_VER_INSTALLED = "clientonly";
		public const String SERVER_VER_INSTALLED = "full";
		public const String SANHQ_INSTALLED_DIR = "ApplicationInstallDirectory";
		public const String SANHQ_LOG_DIR = "logDirectory";
		public const String CMD_EXE = "cmd.exe";
		public const String PROCESS_RUNNING = "running";
		public const String SANHQCOLLECTOR_PROCESSCHK_CMD = "tasklist /V /FO CSV | find /i \"SANHQCollector.exe\"";
		public const String SAN_ARCHIVE_XML = "SANArchive.xml";
		public const String SAN_ARCHIVE_ROOT_HIVE = "SanHQArchive";
		public const String SAN_ARCHIVE_PATH_HIVE = "Path";
		public const String SAN_ARCHIVE_GROUP_HIVE = "Group";
		public const String SAN_ARCHIVE_CONTENT_HIVE = "Content";
		public const String SAN_ARCHIVE_CONTENT_DEFAULT_VALUE = "Everything";
		public const String SAN_ARCHIVE_TIMESPAN = "Timespan";
		public const String SANHQ_GRPx_FILE_NAME = "SANHQ_Archive";
		public const String SANHQ_GRPX_EXTN = ".grpx";
		public const String EMPTY_STRING = " ";
		public const String SANHQ_CLIENT_EXE = "SANHQClient.exe";
		public const String SANHQ_CLIENT_PROCESS_ARGS = "-ArchiveSettingsFile=";
		public const String SANHQ_PROCESS_NAME = "SANHQCollector.exe";
		/// <summary>
		/// Milliseconds. The same limit applies to WaitForExit on the client and to the later .grpx
		/// polling, so one run can wait about twice this, plus fixed sleeps.
		/// </summary>
		public const int TIMEOUT_VALUE = 90000; //90 Seconds
		/// <summary>
		/// The dot before grpdesc is unescaped and there are no anchors, so any name containing
		/// either prefix, then non-space characters, then grpdesc matches. Both casings are listed
		/// because matching is case-sensitive.
		/// </summary>
		public static Regex[] GrpDescFileExtensionList = new Regex[] { new Regex("GroupDescriptorS\\S*.grpdesc"), 
                                                                       new Regex("groupdescriptors\\S*.grpdesc")};

        public const String SANHQ_COLLECTOR_ZIP_NAME = "SANHQCollector.zip";
	}
}
