using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Management;

namespace DalleRix
{
	// <summary>
	// This is a utility class for executing commands and also basic Win32 API operations
	// </summary>
	class Util
	{
		public static DebugLogger debugLog = DebugLogger.DebugLogIntanceCreation;

		// <summary>
		// Convenience method for executing commands
		// Calls createProcessAndWaitForExit
		// Does not wait for any window to be created an hidden
		// </summary>
        public static void executeCommand(String command, String attributeName, String argument, TextWriter writer)
        {

            // The empty title makes createProcessAndWaitForExit skip the window-hiding step.
            createProcessAndWaitForExit(command, attributeName, argument, "", writer);
                        
        }
		// <summary>
		// Method for executing commands.
		// Calls createProcessAndWaitForExit
		// Waits for the specified window to be created and then hides it
		// </summary>
		public static void executeCommand(String command, String attributeName, String argument, String windowTitle, TextWriter writer)
		{

            createProcessAndWaitForExit(command, attributeName, argument, windowTitle, writer);
			
		}

		// <summary>
		// This method creates process and waits for the specified time for window to be created
		// and then waits for exit
		// </summary>
        private static void createProcessAndWaitForExit(String command, String attributeName, String argument, String windowTitleToHide, TextWriter writer)
		{
			try
			{
				// Stays 0 unless the output starts with "using config".
				int cfgIndex=0;

				Process commandProc = new Process();
				
				commandProc.StartInfo.FileName = command;

				writer.WriteLine();
				writer.WriteLine("---------------------------------------------------------------------------");
				writer.WriteLine("Executing Command :: " + command);
				debugLog.WriteToLog("---------------------------------------------------------------------------");
				debugLog.WriteToLog("Executing Command :: " + command);
				
				// Null or empty arguments are left unset, and the argument line is left out of the
				// report.
				if (argument != null && argument.Length > 0)
				{
					writer.WriteLine("with argument/s :: " + argument);
					debugLog.WriteToLog("with argument/s :: " + argument);
					commandProc.StartInfo.Arguments = argument;
				}

				commandProc.StartInfo.CreateNoWindow = true;
				// UseShellExecute must be false for RedirectStandardOutput to work, and the
				// FileName is then run directly.
				commandProc.StartInfo.UseShellExecute = false;

				commandProc.StartInfo.RedirectStandardOutput = true;
				commandProc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				commandProc.Start();
                
                // This needs a non-null title; the public overloads pass "" when no window should
                // be hidden.
                if (windowTitleToHide.Length > 0)
                {
                    WindowsUtil.HideWindow(windowTitleToHide);                    
                }

				if (attributeName != null && !"".Equals(attributeName))
				{
					writer.WriteLine(attributeName + " : ");
				}
				
				// Standard output is read to the end before WaitForExit, so the child never blocks
				// on a full pipe. Standard error is not redirected.
				string strDetails = commandProc.StandardOutput.ReadToEnd();
				// Output that starts with a "using config" banner is trimmed to the text after the
				// first "iscli.cfg"; adding 9 skips the length of that name.
				if (strDetails.StartsWith("using config", StringComparison.OrdinalIgnoreCase))
				{
					cfgIndex = strDetails.IndexOf("iscli.cfg");
					// An index of 0 cannot occur after the prefix check, but it is excluded
					// anyway; if the name is not found, the output is kept whole.
					if (-1 != cfgIndex && 0 != cfgIndex)
					{
						strDetails = strDetails.Substring(cfgIndex + 9);
					}
				}
				
				writer.WriteLine(strDetails);
				writer.WriteLine("---------------------------------------------------------------------------");
				commandProc.WaitForExit();
				commandProc.Close();

				debugLog.WriteToLog("Executing Command :: " + command + " Finished.");
				debugLog.WriteToLog("---------------------------------------------------------------------------");
			}
			catch (Exception e)
			{
				writer.WriteLine();
				// A failed start, such as a missing executable, is written into the report and the
				// run goes on with the next command.
				writer.WriteLine("Exception occurred while executing the command " + command + " with arguments " + argument + 
					" and attribute " + attributeName);
				writer.Write(e.Message);
				debugLog.WriteToLog("Exception occurred while executing the command " + command + " with arguments " + argument +
					" and attribute " + attributeName);
				debugLog.WriteToLog(e.Message);
				debugLog.WriteToLog(e.StackTrace);
			}
		}

		/// <summary>
		/// Traverse through the Registry Key builds a list of all subkeys and values
		/// Works in recursive manner entering each subkey and calls this method
		/// until there are no keys to be traversed.
		/// Map of the current traversal branch is stored in the previousKey variable.
		/// </summary>
		/// <param name="previousKey">Map of the Registry Key traversal branch </param>
		/// <param name="registryKey">Subkey of the Registry Key </param>
		/// <param name="writer">StreamWriter object</param>
		/// <returns>The parent Registry Key of the traversal branch</returns>

		public static Microsoft.Win32.RegistryKey registryTraversal(Microsoft.Win32.RegistryKey previousKey, Microsoft.Win32.RegistryKey registryKey, TextWriter writer)
		{
			writer.WriteLine();
			writer.WriteLine("---------------------------------------------------------------------------");
			writer.WriteLine("Registry Key :: " + registryKey);
            string[] valueNames = registryKey.GetValueNames();
			string[] subKeys = registryKey.GetSubKeyNames();
			int j=0;			
			// An array never equals "", so this branch always runs, and the empty case is handled
			// by the j counter instead.
			if (!"".Equals(valueNames))
			{
                Microsoft.Win32.RegistryValueKind rvk;
				foreach (String attributeName in valueNames)
				{
					rvk = registryKey.GetValueKind(attributeName);
					writeRegistryValue(attributeName,rvk,registryKey,writer);
					j++;
				}

				if (j == 0)
				{
					writer.WriteLine();
					writer.WriteLine("There are no Value assigned to this Registry Key ");
					debugLog.WriteToLog("There are no Value assigned to this Registry Key : " + registryKey.ToString());
				}
				
			}
			else
			{
				writer.WriteLine();
				writer.WriteLine("There are no Value assigned to this Registry Key ");
				debugLog.WriteToLog("There are no Value assigned to this Registry Key : " + registryKey.ToString());
			}

			// A leaf key ends the recursion.
			if (subKeys.Length == 0)
				return previousKey;

			previousKey = registryKey;

			foreach (String subKey in subKeys)
			{                
				// A subkey that cannot be opened gives null, and the recursive call then throws;
				// the exception goes up to getServerRegistryInfo and ends the walk of that whole
				// tree.
				registryKey = registryKey.OpenSubKey(subKey);
				registryKey = registryTraversal(previousKey, registryKey, writer);
				// Restores the parent key so the next sibling name is opened from the same parent.
				registryKey = previousKey;                
			}

			registryKey = previousKey;
			return registryKey;
		}

		/// <summary>
		/// This reads the attributeName under Registry key and writes to the file
		/// 
		/// </summary>
        public static void writeRegistryValue(String attributeName, Microsoft.Win32.RegistryValueKind rvk, Microsoft.Win32.RegistryKey regKey, TextWriter writer)
		{
			try{
            switch (rvk)
            {
                case Microsoft.Win32.RegistryValueKind.Binary:
                    byte[] binaryKeyValue = (byte[])regKey.GetValue(attributeName);
                    writer.WriteLine();
                    writer.WriteLine(attributeName);
					try
					{
						writer.Write(BitConverter.ToString(binaryKeyValue));
					}
					catch
					{
						debugLog.WriteToLog("Could not parse" + attributeName);
					}
                    break;
                case Microsoft.Win32.RegistryValueKind.DWord:
                    int dwordKeyValue = (int)regKey.GetValue(attributeName);                    
                    writer.WriteLine();
                    // A zero DWORD is written as "null", so zero and a missing value look the same
                    // in the report.
                    if(dwordKeyValue == 0)
						writer.WriteLine("{0} : {1}", attributeName, "null");
					else
						writer.WriteLine("{0} : {1}", attributeName, dwordKeyValue);
                    break;
                case Microsoft.Win32.RegistryValueKind.ExpandString:
                    convertToString(attributeName, regKey, writer);                    
                    break;
                case Microsoft.Win32.RegistryValueKind.MultiString:
                    string[] strMultiKeyValue = (string[])regKey.GetValue(attributeName);
                    writer.WriteLine();
                    writer.WriteLine(attributeName + " : ");
					for (int i = 0; i < strMultiKeyValue.Length; i++)
					{
						// The strings are written with no separator or line break between them.
						writer.Write(strMultiKeyValue[i]);
					}		
					break;
                case Microsoft.Win32.RegistryValueKind.String:
                        convertToString(attributeName,regKey,writer);                        
                    break;
                
                // QWord and None kinds fall through this switch without writing anything.
                case Microsoft.Win32.RegistryValueKind.Unknown:                    
                    break;
                
            }
			}catch(Exception e)
			{
				writer.WriteLine();
				writer.Write(attributeName + " : ");
				writer.WriteLine(e.Message);
			}
		}

		private static void convertToString(string attributeName, Microsoft.Win32.RegistryKey regKey, TextWriter writer)
		{
			try
			{
				// If the value is missing, GetValue returns null and ToString throws, so the null
				// check below never sees a null; the catch writes the error instead.
				string strKeyValue = regKey.GetValue(attributeName).ToString();
				if(strKeyValue == null)
					writer.WriteLine("{0} : {1}", attributeName, "null");
				else
					writer.WriteLine("{0} : {1}", attributeName, strKeyValue);
			}
			catch(Exception e)
			{
				writer.WriteLine();
				writer.Write(attributeName + " : ");
				debugLog.WriteToLog(attributeName + " : ");
				writer.WriteLine(e.Message);
				debugLog.WriteToLog(e.Message);
			}
		}
		/// <summary>
		/// This method creates a StreamWriter object for the file
		/// with specified mode for FileStream object
		/// </summary>
		/// <param name="fileName">Name of the file</param>
		/// <param name="operation">FileMode object</param>
		/// <returns>StreamWriter object for the file</returns>
        public static StreamWriter writeToFile(string fileName, FileMode operation)
		{
            //create a file in path of EXE (specified where the program runs) and writes the information
            debugLog.WriteToLog("Inside writeToFile() function.");

            // The stream is owned by the returned writer; closing the writer also closes the file.
            FileStream fileStream = new FileStream(fileName, operation, FileAccess.Write);
            StreamWriter streamWriter = new StreamWriter(fileStream);

            debugLog.WriteToLog("Done writing to file " + fileName);
            return streamWriter;
		}

		public static void doCleanUp(Object state, TextWriter writer)
		{            
            Thread thread = state as Thread;
            if (thread == null)
            {
                return;
            }
            // The writer parameter is a copy of the reference, so setting it to null here does not
            // clear the caller's field.
            if (thread.ThreadState == System.Threading.ThreadState.Background || thread.ThreadState == System.Threading.ThreadState.Running)
            {
                if (writer != null)
                {
                    writer.Close();
                    writer.Dispose();
                    writer = null;
                }

            }
		}
	}
}
