// Part of the stand-ins for the Windows tools that SANHQCollector (008) starts (cmd.exe, SANHQClient.exe).
// Mono splits a started program's argument string by Unix shell rules, so the backslashes of a Windows
// path given as an argument are dropped: C:\temp\Lasso\x.xml arrives as C:tempLassox.xml. This finds the
// path again by matching the argument against the names really on disk.
using System;
using System.IO;

namespace Stubs
{
    public static class WindowsArgumentPath
    {
        /// <summary>
        /// The file or folder whose path, with its separators dropped, reads as the argument; a name
        /// that does not exist yet is taken as a new file in the deepest folder that matches.
        /// </summary>
        public static string Resolve(string argument)
        {
            if (Path.DirectorySeparatorChar == '\\' || File.Exists(argument) || Directory.Exists(argument))
                return argument;
            string start = Path.IsPathRooted(argument) ? Path.GetPathRoot(argument) : Directory.GetCurrentDirectory();
            string rest = Path.IsPathRooted(argument) ? argument.Substring(start.Length) : argument;
            string deepest = null;
            int depth = -1;
            return Match(start, rest, 0, ref deepest, ref depth) ?? deepest;
        }

        static string Match(string dir, string rest, int level, ref string deepest, ref int depth)
        {
            rest = rest.TrimStart('/');
            if (rest.Length == 0)
                return dir;
            if (level > depth)
            {
                deepest = Path.Combine(dir, rest);
                depth = level;
            }
            foreach (string entry in Directory.GetFileSystemEntries(dir))
            {
                string name = Path.GetFileName(entry);
                if (!rest.StartsWith(name, StringComparison.Ordinal))
                    continue;
                if (rest.Length == name.Length)
                    return entry;
                if (Directory.Exists(entry))
                {
                    string found = Match(entry, rest.Substring(name.Length), level + 1, ref deepest, ref depth);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }
    }
}
