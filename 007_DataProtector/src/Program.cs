using System;
using System.Security;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace DataProtector
{
    /// <summary> 
    /// This class serves as the entry point for the DataProtector console application. 
    /// This takes 4 parameters: 1. Xml file path 2. Attribute settings file path 3. Xpath settings file path and 4. Overwrite option 
    /// </summary> 
    public class Program
    {
        private static void Main(string[] args)
        {
            string logFilePath = string.Empty;
            try
            {
                if (ValidateArgs(args))
                {
                    // The log goes in the folder of the input XML file, so the mapping file, the
                    // copy and the log all end up beside it.
                    logFilePath = Path.GetDirectoryName(Path.GetFullPath(args[0]));
                    SettingsFileProcessor settingsProcessor = new SettingsFileProcessor();
                    System.Collections.Hashtable xpathHashtable = settingsProcessor.GetXpathMappping(args[1], args[2], logFilePath);

                    Protector protector = new Protector();
                    // The fourth argument must be an integer; zero means write a copy, and any
                    // other number means overwrite the input file.
                    int isOverwrite = 1;
                    if (int.TryParse(args[3], out isOverwrite))
                    {
                        protector.TokenizeData(xpathHashtable, args[0], Convert.ToBoolean(isOverwrite), logFilePath);
                    }
                    else
                    {
                        LogWriter.WriteLog(logFilePath, "Invalid arguments");
                    }             
                }
            }
            catch (Exception ex)
            {
                // If the failure happens before logFilePath is set, the log is written with an
                // empty folder, which gives a rooted path of the form \DataProtector.log.
                LogWriter.WriteLog(logFilePath, "Error: " + ex.Message);
            }
        }
        
        /// <summary> 
        /// This method is used to validate the input parameters before parsing the xml file. 
        /// </summary> 
        /// <param name="args">Input arguments</param>
        /// <returns>Bool value, true if parameters are valid</returns>  
         public static bool ValidateArgs(string[] args)
           {
            if (args.Length == 4)
            {
                // Only the first three arguments are paths that must exist; the last one is the
                // overwrite flag.
                for (int argCount = 0; argCount < args.Length - 1; argCount++)
                {
                    if (!File.Exists(args[argCount]))
                    {
                        LogWriter.WriteLog(Path.GetDirectoryName(args[argCount]), "File does not exist. " + args[argCount]);
                        return false;
                    }
                  
                }
            }
            else
            {
                Console.WriteLine("Please provide the parameters: Input xml file, secured data file, xpath file, Overwrite option");
                // Waits for a key press so the usage message stays visible when the tool is
                // started outside a console.
                Console.ReadLine();
                return false;
            }
            return true;

           }
        
    }
}
