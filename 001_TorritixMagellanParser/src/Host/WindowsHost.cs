#region using directives
using System;
using System.IO;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.Zip;
using Torritix.Magellan.SANParserInterface;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;
#endregion

namespace Torritix.Magellan.Parser.Host
{
    /// <summary>
    /// Parses the Windows host collection (the zip the Windows host collector writes) into a
    /// WindowsHostDTO and adds it to the host list of the storage kind it was collected for.
    /// </summary>
    public class WindowsHost
    {
        public void ParseEQLWindowsHostInfo(ref SANDTO oEQLHost, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            WindowsHostDTO windowsHostDTO = ParseWindowsHost(m_nonRenrilioZipHost);
            lock ("String")
            {
                oEQLHost.EqlHosts.WindowsHosts.Add(windowsHostDTO);
            }
        }

        public void ParseMDSeriesWindowsHostInfo(ref SANDTO oMDHost, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            WindowsHostDTO windowsHostDTO = ParseWindowsHost(m_nonRenrilioZipHost);
            lock ("String")
            {
                oMDHost.MDSeriesHosts.WindowsHosts.Add(windowsHostDTO);
            }
        }

        public void ParseGalnorenHostInfo(ref SANDTO oGalnorenHost, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            WindowsHostDTO windowsHostDTO = ParseWindowsHost(m_nonRenrilioZipHost);
            lock ("String")
            {
                oGalnorenHost.GalnorenHosts.WindowsHosts.Add(windowsHostDTO);
            }
        }

        public void ParseAllHostInfo(ref SANDTO sanDTO, NonRenrilioZipHost m_nonRenrilioZipHost)
        {
            WindowsHostDTO windowsHostDTO = ParseWindowsHost(m_nonRenrilioZipHost);
            lock ("String")
            {
                sanDTO.HostCollection.WindowsHosts.Add(windowsHostDTO);
            }
        }

        public HostsDTO ParseHyperVWindowsVMHosts(HostsDTO hostsDTO)
        {
            return hostsDTO;
        }

        private WindowsHostDTO ParseWindowsHost(NonRenrilioZipHost zipHost)
        {
            WindowsHostDTO windowsHostDTO = new WindowsHostDTO();
            string serverInfo = ReadEntry(zipHost.CollectionFileNameWithFilePath, "Server_Data.txt");
            windowsHostDTO.Server.HostName = Regex.Match(serverInfo, @"instance of Win32_ComputerSystem\s*\{[^}]*?\sName\s*=\s*""([^""]*)""").Groups[1].Value;
            return windowsHostDTO;
        }

        private static string ReadEntry(string zipPath, string name)
        {
            if (!File.Exists(zipPath))
                return string.Empty;
            using (ZipFile zipFile = new ZipFile(zipPath))
            {
                foreach (ZipEntry entry in zipFile)
                {
                    if (entry.IsFile && Path.GetFileName(entry.Name.Replace('\\', '/')).Equals(name, StringComparison.OrdinalIgnoreCase))
                    {
                        using (StreamReader reader = new StreamReader(zipFile.GetInputStream(entry)))
                            return reader.ReadToEnd();
                    }
                }
            }
            return string.Empty;
        }
    }
}
