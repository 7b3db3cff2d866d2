using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Xunit;
using System.IO.Compression;
using Program.Tests.Parser;

namespace Program.Tests.ParserHosts
{
    /// <summary>
    /// Turns a sample folder under ParserHosts/data into a collection zip as the collectors write
    /// it. A subfolder named "x.tar.gz", "x.tgz", "x.tar" or "x.zip" becomes that archive, inner
    /// ones first. The files the collectors write in UTF-16 (winmsd.txt, SCVMM reports) are
    /// re-encoded so. The zip of an EMC Windows host is written without the password its collector
    /// sets; the parser reads it either way.
    /// </summary>
    internal static class HostSamples
    {
        /// <summary>The sample folder as copied to the test output.</summary>
        public static string Data(string sample)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParserHosts", "data", sample);
        }

        /// <summary>Copies a sample into a new temp folder, packs it and returns the collection zip.</summary>
        public static string Collection(string sample)
        {
            string folder = Path.Combine(ProgramRunner.NewTempFolder(), sample);
            CopyFolder(Data(sample), folder);
            return Pack(folder);
        }

        public static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        /// <summary>Packs the archives inside a prepared folder, then zips the folder beside it.</summary>
        public static string Pack(string folder)
        {
            PackInner(folder);
            string zip = folder + ".zip";
            ParserTestHelper.ZipFolder(folder, zip);
            return zip;
        }

        /// <summary>
        /// Runs ParserMagellan with a number as its third argument, the thread flag; the XML then
        /// goes beside the collection, and the parser's temp folder beside it too.
        /// </summary>
        public static XmlDocument ParseWithThreadFlag(string collection, string threadFlag)
        {
            string temp = Path.Combine(Path.GetDirectoryName(collection), "tmp");
            Directory.CreateDirectory(temp);
            var run = ProgramRunner.Run(ParserTestHelper.Exe, string.Format("\"{0}\" 0 {1}", collection, threadFlag),
                null, new Dictionary<string, string> { { "TMPDIR", temp } });
            string xmlPath = Path.ChangeExtension(collection, ".xml");
            if (!File.Exists(xmlPath))
                throw new InvalidOperationException("No SAN XML written: " + run.Output);
            var xml = new XmlDocument();
            xml.Load(xmlPath);
            return xml;
        }

        static void PackInner(string folder)
        {
            foreach (string file in Directory.GetFiles(folder))
            {
                string name = Path.GetFileName(file);
                if (name.Equals("winmsd.txt", StringComparison.OrdinalIgnoreCase) || name.Contains("SCVMM"))
                    File.WriteAllText(file, File.ReadAllText(file), Encoding.Unicode);
            }
            foreach (string dir in Directory.GetDirectories(folder))
            {
                PackInner(dir);
                string name = Path.GetFileName(dir);
                if (name.EndsWith(".zip"))
                {
                    WriteZip(dir, dir + ".tmp");
                }
                else if (name.EndsWith(".tar.gz") || name.EndsWith(".tgz") || name.EndsWith(".tar"))
                {
                    WriteTar(dir, dir + ".tmp", !name.EndsWith(".tar"));
                }
                else
                {
                    continue;
                }
                Directory.Delete(dir, true);
                File.Move(dir + ".tmp", dir);
            }
        }

        static void WriteZip(string folder, string zipPath)
        {
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (string file in Files(folder))
                    zip.CreateEntryFromFile(file, EntryName(folder, file));
            }
        }

        /// <summary>
        /// Writes the folder's files as a tar (ustar headers of 512 bytes, data padded to 512,
        /// two empty blocks at the end), gzipped when asked.
        /// </summary>
        static void WriteTar(string folder, string tarPath, bool gzip)
        {
            using (Stream file = File.Create(tarPath))
            using (Stream tar = gzip ? new GZipStream(file, CompressionMode.Compress) : file)
            {
                foreach (string path in Files(folder))
                {
                    byte[] data = File.ReadAllBytes(path);
                    byte[] header = new byte[512];
                    Field(header, 0, 100, EntryName(folder, path));
                    Field(header, 100, 8, "0000644");
                    Field(header, 108, 8, "0000000");
                    Field(header, 116, 8, "0000000");
                    Field(header, 124, 12, Convert.ToString(data.Length, 8).PadLeft(11, '0'));
                    Field(header, 136, 12, "00000000000");
                    Field(header, 148, 8, "        ");
                    header[156] = (byte)'0';
                    Field(header, 257, 8, "ustar\000");
                    int sum = 0;
                    foreach (byte b in header)
                        sum += b;
                    Field(header, 148, 8, Convert.ToString(sum, 8).PadLeft(6, '0') + "\0 ");
                    tar.Write(header, 0, header.Length);
                    tar.Write(data, 0, data.Length);
                    tar.Write(new byte[(512 - data.Length % 512) % 512], 0, (512 - data.Length % 512) % 512);
                }
                tar.Write(new byte[1024], 0, 1024);
            }
        }

        static void Field(byte[] header, int offset, int length, string value)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(value);
            Array.Copy(bytes, 0, header, offset, Math.Min(bytes.Length, length));
        }

        /// <summary>The files under folder in ordinal order, so an archive's entries come in a fixed order.</summary>
        static string[] Files(string folder)
        {
            string[] files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        static string EntryName(string folder, string file)
        {
            return file.Substring(folder.Length + 1).Replace('\\', '/');
        }
    }
}
