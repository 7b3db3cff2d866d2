/*
 * Runs a parser over one input file named on the command line. GetFileDetails checks the arguments
 * and packs the output base name, the IP-strip flag and the output directory into one
 * semicolon-separated string, which Main splits back apart. Main then builds the output path,
 * picks the parser's threading mode from an optional third argument and passes everything to
 * Parser.ProcessFile. Any exception on the way, including the validation ones, is caught, and only
 * its message is written to the console.
 */
using System;
using Torritix.Magellan.Parser;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;


namespace ParserMagellan
{
    class Program
    {
        static void Main(string[] arg)
        {
            try
            {
                // Every successful return has exactly three fields, so the [0], [1] and [2] splits
                // below stay in range; invalid arguments throw instead.
                string args = GetFileDetails(arg);

                //the file name which has the path has been passed as argument.
                string FileName = args.Split(';')[0];

                //"IPSTRIP";
                bool IPSTRIP = false;
                if (args.Split(';')[1].Trim() == "1")
                    IPSTRIP = true;
                //The directory where the xml has to be placed
                string OutputDir = args.Split(';')[2];

                //Combine the output directory and the file name
                FileName = Path.Combine(OutputDir, FileName);

                //the collection to parse
                string CollectionPath = arg[0];

                Parser parser = new Parser();

                if (arg.Length > 2)
                {
                    int threadFlag = 1;
                    try
                    {
                        // The same third argument that GetFileDetails reads as an output path is
                        // read here as a number. A path fails to convert, so the message is
                        // printed and threadFlag stays 1.
                        threadFlag = Convert.ToInt32(arg[2]);
                    }
                    catch
                    {
                        Console.Write("The config parameter for parsing is wrong. Continuing with default configuration");
                    }
                    // A value of 1 turns threading off and 0 turns it on. A value of -1 turns it
                    // on only when there is more than one processor, and any other number leaves
                    // ThreadFlag unchanged.
                    if (threadFlag == 1)
                        parser.ThreadFlag = false;
                    else if (threadFlag == 0)
                        parser.ThreadFlag = true;
                    else if (threadFlag == -1)
                    {
                        if (Environment.ProcessorCount > 1)
                            parser.ThreadFlag = true;
                    }
                }
                //Call ProcessFile
                parser.ProcessFile(CollectionPath, FileName, IPSTRIP, OutputDir);


            }
            catch (Exception ex)
            {
                Console.Write("Exception occurred.. : " + ex.Message);
            }
        }
        /// <summary>
        /// Gets the file details
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private static string GetFileDetails(string[] args)
        {
            //return string as 1st value is filename and then 2nd value is the IPSTRIP
            string ret = string.Empty;
            // The input file and the strip flag are required; the third argument is optional.
            if (args.Length >= 2)
            {
                string getFile = args[0];

                //See if the file exist
                if (File.Exists(getFile))
                {
                    string extension = Path.GetExtension(getFile);

                    //See if it is valid file compress / text / log file - else throw exception
                    Match match = Regex.Match(extension.ToLower(), ".zip|.txt|.log", RegexOptions.IgnorePatternWhitespace);

                    if (match.Success)
                    {
                        // The first field is the input's name without its extension. It may be
                        // replaced below by a name taken from an .xml output path.
                        ret=Path.GetFileNameWithoutExtension(getFile);
                        ret = ret + ";" + args[1];

                        // A throw here discards ret, so only a single-character 0 or 1 gets
                        // through. A non-digit makes Convert.ToInt16 throw a FormatException.
                        if (args[1].Length > 1)
                        {
                            throw new DataException("the 2nd argument value shouldn't be more than 1 charector. Format: <Directory name(with absolute path if necesary)>  <Strip IpAdress(values: 1 for yes and 0 for no)  [<output path>]");
                        }

                        if (Convert.ToInt16(args[1].Trim()) != 1 && Convert.ToInt16(args[1].Trim()) != 0)
                        {
                            throw new DataException(args[1]+" :the 2nd argument value should be either 1 (or) 0 only. Format: <Directory name(with absolute path if necesary)>   <Strip IpAdress(values: 1 for yes and 0 for no)  [<output path>]");
                        }
                        if (args.Length > 2)
                        {
                            // A slash or backslash marks args[2] as a path. Its directory is
                            // created if missing and becomes the output directory.
                            if ((args[2].IndexOf("/") >= 0) || (args[2].IndexOf("\\") >= 0))
                            {
                                string dirName = string.Empty;
                                try
                                {
                                    // For example, C:\out\report.xml gives the file name
                                    // report.xml, so dirName is C:\out\ and the third field is
                                    // C:\out. For C:\out\sub, the last part "sub" is also treated
                                    // as a file name, so only C:\out is created and used.
                                    if (Path.GetFileName(args[2]) != string.Empty)
                                    {
                                        dirName = args[2].Replace(Path.GetFileName(args[2]), "").Trim();
                                    }
                                    else
                                    {
                                        dirName = args[2].Trim();
                                    }
                                }
                                catch
                                {
                                    // If reading the file name throws, the whole trimmed argument
                                    // is used as the directory.
                                    dirName = args[2].Trim();
                                }
                                Directory.CreateDirectory(dirName);
                                ret = ret + ";" + Path.GetDirectoryName(args[2]);
                            }
                            else
                            {
                                // An argument without a separator puts the output in the input
                                // file's folder, but it can still rename the output below.
                                ret = ret + ";" + Path.GetDirectoryName(getFile);
                            }
                            //New feature to change the file name

                            if ((args[2].IndexOf('.') > 0) && Regex.Match(args[2], ".xml").Success)
                            {
                                // This keeps the ";flag;dir" tail and swaps only the base name.
                                // For example, a.log with C:\out\report.xml ends as
                                // report;1;C:\out.
                                ret = Path.GetFileNameWithoutExtension(args[2]) + ret.Substring(ret.IndexOf(';'));
                            }
                        }
                        else
                        {
                            // With only two arguments the output goes next to the input, so
                            // C:\logs\a.log gives a;1;C:\logs.
                            ret = ret + ";" + Path.GetDirectoryName(getFile);
                        }
                    }
                    else
                    {
                        throw new NotSupportedException("This File is not supported");
                    }
                }
                else
                {
                    throw new FileNotFoundException("File path provided is not found. Please check the path..");
                }
            }
            else
            {
                throw new IndexOutOfRangeException("Needs atleast 2 parameters: Format: <File name(with absolute path if necesary)>  <Strip IpAdress(values: 1 for yes and 0 for no)  [<output path>]");
            }
            return ret;
        }
    }
}
