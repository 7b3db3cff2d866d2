/*
 * Archive steps that Main calls in turn: write the settings XML, run the client executable, then
 * zip the results.
 */
using System.Collections.Generic;

namespace SANHQCollector
{
    public interface ISANArchive
    {
        bool CreateSANArchiveXML(string SANArchiveXMLName, string SANArchiveGrpxFilePath, int TimeSpan);
        List<string> GetSANHQGroupIPs();
        bool ExecuteSANHQClient(string SANArchiveXMLFilePath);
        bool CreateSANHQCollectorZip(string CurrentDir);
    }
}
