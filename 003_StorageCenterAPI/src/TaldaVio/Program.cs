/*
 * Connects to a storage system with an address, user name and password, then runs one of three
 * commands named by the first argument: check a login, point the system's alternate phone-home
 * address at a given web server and trigger a phone-home, or write given phone-home settings back.
 * Main checks the arguments and hands off to InitPH, ResetMCValues or ValidateLogin, and their
 * integer result becomes the exit code. InitPH saves the current settings, overwrites them, sends
 * data, then calls ResetMCValues to write the saved values back over a fresh connection. All
 * methods share the static logger, which Main also registers with the library.
 */
using System;
using Logging;
using StorageCenterAPI;
using StorageCenterAPI.StorageSystem;
using StorageCenterAPI.MC;
using System.Collections.Generic;

namespace TaldaVio
{
    class Program
    {
        /// <summary>
        /// Set when the class is first used, so it exists before Main runs; every method here
        /// writes through this one instance.
        /// </summary>
        public static Logger log = Logger.GetLogger();

        static int Main(string[] args)
        {
            // Registering first sends the messages the library emits during Connect and later
            // calls to the same log file as this program's own lines.
            StorageCenterAPI.Logging.Logger.AddLogger(log);
            string ArgsList = string.Empty;
            for (int i = 0; i < args.Length; i++ )
            {
                ArgsList = ArgsList + ", " + args[i];
            }

            string command = "";

            // With no arguments the usage text is printed and 1 is returned; argument errors
            // further down return 10 and an unknown command returns 100.
            if (args.Length == 0)
            {
                string usageText = "Usage : \n";
                usageText += "initph StoraceCenterIP UserName Password LassoWebServerIP LassoWebServerPort CollectInformation AllTables\n";
                usageText += "resetmc StoraceCenterIP UserName Password oldPH_IPAddr oldPH_PortNo oldPH_useAltPh oldPH_usePhHomeProxy\n";
                usageText += "validate StoraceCenterIP UserName Password\n";
                Console.WriteLine(usageText);
                return 1;
            }

            // Lowercasing makes the command name case-insensitive, so INITPH and InitPh both
            // match; the later arguments keep their case.
            command = args[0].ToLower();
            if (command == "initph") //Phonehomedata.exe initph ipaddress userid password lassowebserverip lassowebserverport
            {
                // Seven entries are needed because args[6] is read below; extra arguments are
                // ignored.
                if (args.Length < 7)
                {
                    log.WriteLog(command + ": Not enough arguments");
                    Console.WriteLine(command + ": Not enough arguments");
                    return 10;
                }
                if (!ValidateValue("ipaddress", args[1]))
                {
                    Console.WriteLine("Ip Address entered is not proper");
                    return 10;
                }
                int wsPort = 0;
                if (ValidateValue("int", args[5]))
                {
                    wsPort = Convert.ToInt32(args[5]);
                }
                else
                {
                    Console.WriteLine("Port Number entered is not proper");
                    return 10;
                }
                // args[6] becomes CollectInfo, which InitPH compares case-sensitively with
                // AllTables, so any other value, alltables included, selects the log-only
                // phone-home.
                return InitPH(args[1], args[2], args[3], args[4], wsPort, args[6]);
            }
            else if (command == "resetmc") //Usage :: Phonehomedata.exe resetmc scIP usernaame password  oldPH_IPAddr, oldPH_PortNo, oldPH_useAltPh, oldPH_usePhHomeProxy
            {
                // Eight entries because args[7] is the last one read. The order is address
                // args[4], port args[5], use-alternate flag args[6], proxy flag args[7], while
                // ResetMCValues takes the flag before the address and port.
                if (args.Length < 8)
                {
                    log.WriteLog(command + ": Not enough arguments");
                    Console.WriteLine(command + ": Not enough arguments");
                    return 10;
                }
                bool bUsePh = false;
                if (ValidateValue("bool", args[6]))
                {
                    bUsePh = bool.Parse(args[6]);
                }
                else
                {
                    Console.WriteLine("Please enter true or false for the 4th Argument");
                    return 10;
                }
                int wsPort = 0;
                if (ValidateValue("int", args[5]))
                {
                    wsPort = Convert.ToInt32(args[5]);
                }
                else
                {
                    Console.WriteLine("Port Number entered is not proper");
                    return 10;
                }
                bool bUsePhHome = false;
                if (ValidateValue("bool", args[7]))
                {
                    bUsePhHome = bool.Parse(args[7]);
                }
                else
                {
                    Console.WriteLine("Please enter true or false for the 6th Argument");
                    return 10;
                }
                return ResetMCValues(args[1], args[2], args[3], bUsePh, args[4], wsPort, bUsePhHome);
            }
            else if (command == "validate")
            {
                if (args.Length < 4)
                {
                    log.WriteLog(command + ": Not enough arguments");
                    Console.WriteLine(command + ": Not enough arguments");
                    return 10;
                }
                return ValidateLogin(args[1], args[2], args[3]);
            }

            Console.WriteLine("Unrecognized Command.");
            log.WriteLog("Unrecognized Command.");
            log.WriteLog("Main()  returning.");

            return 100;
        }

        /// <summary>
        /// Returns 0 on success, 1 when the login fails, 2 when the settings cannot be read, 3 when
        /// writing the new settings fails, 4 or 5 when the all-tables or log phone-home fails, or
        /// the nonzero result of the final restore.
        /// </summary>
        public static int InitPH (
            string scIP, string username, string password, 
            string wsIP, int wsPort, string CollectInfo
            )
        {
            log.WriteLog(string.Format("InitPH( scIP={0}, username={1}, wsIP={2}, wsPort={3})", scIP, username, wsIP, wsPort.ToString()));
            StorageCenter ssp = StorageCenter.Connect(scIP, username, password);
            if (ssp == null)
            {
                Console.WriteLine("Status=Failed");
                log.WriteLog("Login Failed.");
                return 1;
            }

            StorageCenterAPI.StorageSystem.SystemObject system = StorageCenterAPI.StorageSystem.SystemObject.Get(ssp);
            // Results go to standard output as Name=Value lines and each failure path prints
            // Status=Failed, so a caller can read them as well as the exit code.
            Console.WriteLine("ManagementIP=" + system.ManagementIP.ToString());

            List<StorageCenterAPI.StorageSystem.ControllerObject> ctlList;
            ctlList = StorageCenterAPI.StorageSystem.ControllerObject.GetBulk(ssp);
            int cntrlCt = 0;
            foreach (StorageCenterAPI.StorageSystem.ControllerObject control in ctlList)
            {
                cntrlCt++;
                Console.WriteLine(string.Format("ControllerSN={0}", control.SystemSN.ToString()));
            }

            //Get Current MCValuesObject SettingsTable info..
            MCValuesObject ssMCValuesObject = MCValuesObject.Get(ssp);
            if (ssMCValuesObject == null)
            {
                Console.WriteLine("Status=Failed");
                log.WriteLog("Get MCValues Failed.");
                return 2;
            }
            log.WriteLog(string.Format("Get MCValuesObject: UseAltPhHomeIPAddr={0}, AltPhHomeIPAddr={1}, AltPhHomeIPPort={2}, UsePhHomeProxy={3}",
                ssMCValuesObject.UseAltPhHomeIPAddr.ToString(), ssMCValuesObject.AltPhHomeIPAddr, ssMCValuesObject.AltPhHomeIPPort.ToString(), ssMCValuesObject.UsePhHomeProxy.ToString()
            ));

            // These copies are taken before the fields are overwritten below; they are the only
            // record of the original settings and are what every later ResetMCValues call writes
            // back.
            bool bSaveUseAltPhHomeIPAddr = ssMCValuesObject.UseAltPhHomeIPAddr;
            int nSavePhHomeIPPort = ssMCValuesObject.AltPhHomeIPPort;
            string strSavePhHomeIPAddr = ssMCValuesObject.AltPhHomeIPAddr.ToString();
            bool bSaveUsePhHomeProxy = ssMCValuesObject.UsePhHomeProxy;
            Console.WriteLine("AltPhoneHomeIPAddr=" + ssMCValuesObject.AltPhHomeIPAddr);
            Console.WriteLine("AltPhHomeIPPort=" + ssMCValuesObject.AltPhHomeIPPort.ToString());
            Console.WriteLine("UseAltPhHomeIPAddr=" + ssMCValuesObject.UseAltPhHomeIPAddr.ToString());
            Console.WriteLine("UsePhHomeProxy=" + ssMCValuesObject.UsePhHomeProxy);

            //Update the MC SettingsTable to point to our Web Server
            ssMCValuesObject.UseAltPhHomeIPAddr = true;
            ssMCValuesObject.AltPhHomeIPAddr = wsIP;
            ssMCValuesObject.AltPhHomeIPPort = wsPort;
            ssMCValuesObject.UsePhHomeProxy = false;

            // On failure the method returns 3 without calling ResetMCValues.
            if (!ssMCValuesObject.ModifyObject(ssp))
            {
                Console.WriteLine("Status=Failed");
                log.WriteLog("Modifying MCValues FAILED.");
                return 3;
            }

            //Phone Home ALL Data Attempts
            if (CollectInfo == "AllTables")
            {
                if (!PhoneHome.PhoneHomeAllTables(ssp))
                {
                    // The original settings are put back before returning.
                    Console.WriteLine("Status=Failed");
                    // The restore's own result is not checked here; the caller gets 4 whatever it
                    // returns.
                    ResetMCValues( scIP, username, password, bSaveUseAltPhHomeIPAddr, strSavePhHomeIPAddr, nSavePhHomeIPPort, bSaveUsePhHomeProxy);
                    return 4;
                }

                Console.WriteLine("Status=PhoneHomeAllTables Succeeded");
                log.WriteLog("PhoneHomeAllTables Succeeded");
            }
            else
            {
                if (!PhoneHome.PhoneHomeLog(ssp))
                {
                    Console.WriteLine("Status=Failed");
                    // As above, 5 is returned whatever the restore returns.
                    ResetMCValues( scIP, username, password, bSaveUseAltPhHomeIPAddr, strSavePhHomeIPAddr, nSavePhHomeIPPort, bSaveUsePhHomeProxy);
                    return 5;
                }
                
                Console.WriteLine("Status=PhoneHomeLog Succeeded");
                log.WriteLog("PhoneHomeLog Succeeded");
            }

            // Pauses five seconds after a successful phone-home before the settings are restored.
            System.Threading.Thread.Sleep(5000);
            
            // A failed restore is reported through its own return code.
            int nResetResult = ResetMCValues( scIP, username, password, bSaveUseAltPhHomeIPAddr, strSavePhHomeIPAddr, nSavePhHomeIPPort, bSaveUsePhHomeProxy);
            // A nonzero restore result (1, 2 or 3 from ResetMCValues) is returned as is, so those
            // codes from InitPH can come from the restore step and not only from the earlier login
            // or settings calls.
            if (nResetResult != 0)
            {
                log.WriteLog("Restoring MCValues FAILED.");
                return nResetResult;
            }

            log.WriteLog("InitPH return");

            return 0;
        }

        /// <summary>
        /// Opens its own connection instead of taking one from the caller, so it serves both as the
        /// resetmc command and as the restore step in InitPH. Returns 0 on success, 1 when the
        /// login fails, 2 when the settings cannot be read and 3 when writing them fails.
        /// </summary>
        public static int ResetMCValues( string ip, string usrname, string password, bool UseAltPhHomeIPAddr, string AltPhHomeIPAddr, int AltPhHomeIPPort, bool usePhHomeProxy)
        {
            log.WriteLog(string.Format("ResetMCValues : Logging on to {0}: {1} ", ip, usrname));

            StorageCenter ssp = StorageCenter.Connect(ip, usrname, password);

            if (ssp == null)
            {
                log.WriteLog("Login Failed.");
                return 1;
            }

            // The current object is fetched and only the four phone-home fields are set on it
            // before ModifyObject is called.
            MCValuesObject ssMCValuesObject = MCValuesObject.Get(ssp);

            if (ssMCValuesObject == null)
            {
                log.WriteLog("MCValues is NULL.");
                return 2;
            }

            //Restore the MC SettingsTable to previous values...
            ssMCValuesObject.UseAltPhHomeIPAddr = UseAltPhHomeIPAddr;
            ssMCValuesObject.AltPhHomeIPAddr = AltPhHomeIPAddr;
            ssMCValuesObject.AltPhHomeIPPort = AltPhHomeIPPort;
            ssMCValuesObject.UsePhHomeProxy = usePhHomeProxy;

            log.WriteLog(string.Format("UseAltPhHomeIPAddr = {0}, AltPhHomeIPAddr={1}, AltPhHomeIPPort={2}",
                UseAltPhHomeIPAddr.ToString(), AltPhHomeIPAddr, AltPhHomeIPPort.ToString()));

            if (!ssMCValuesObject.ModifyObject(ssp))
            {
                log.WriteLog("Modifying MCValues FAILED.");
                return 3;
            }

            log.WriteLog("Successfully reset MCValues on : " + ip);
            return 0;
        }

        /// <summary>
        /// Returns 1 when the login fails and 0 otherwise; on success it also prints the management
        /// address and the version read from the connection.
        /// </summary>
        public static int ValidateLogin(string ip, string usrname, string password)
        {
            log.WriteLog(string.Format("ValidateLogin : Logging on to {0}: {1} ", ip, usrname));

            StorageCenter ssp = StorageCenter.Connect(ip, usrname, password);

            if (ssp == null)
            {
                log.WriteLog("Login Failed.");
                Console.WriteLine("Login Failed.");               
                return 1;
            }

            log.WriteLog("Login Succeeded.");
            Console.WriteLine("Login Succeeded.");

            StorageCenterAPI.StorageSystem.SystemObject system = StorageCenterAPI.StorageSystem.SystemObject.Get(ssp);
            Console.WriteLine("ManagementIP=" + system.ManagementIP.ToString());
            Console.WriteLine("Version=" + ssp.Version.ToString());

            return 0;
        }

        /// <summary>
        /// Checks that a string parses as the given type without keeping the value; callers parse
        /// it again once it passes. For example "8080" passes as int, while "80a" or "3000000000"
        /// throws inside Convert.ToInt32 and yields false. A type name not listed falls through the
        /// switch and returns false.
        /// </summary>
        public static bool ValidateValue(string type, string ipvalue)
        {
           bool bResult = false;
           switch (type)
           {
               case "int" :
                   try
                   {
                       Convert.ToInt32(ipvalue);
                       bResult = true;
                   }
                   catch
                   {
                       bResult = false;
                   }
                   break;
               // bool.Parse accepts True or False in any letter case, so "TRUE" passes while "1"
               // or "yes" throws and yields false.
               case "bool" :
                   try
                   {
                       bool.Parse(ipvalue);
                       bResult = true;
                   }
                   catch
                   {
                       bResult = false;
                   }
                   break;
               case "ipaddress" :
                   //No Validation yet
                   bResult = true;
                   break;
           }

            return bResult;
        }
    }
}
