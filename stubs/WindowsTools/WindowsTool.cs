// Stand-in for the Windows tools that DalleRix starts (ipconfig, systeminfo, driverquery, cluster,
// netsh, iscsicli, mpclaim, sc, msinfo32, iscli, scli, hbacmd, bcu, BACScli, ServiceTag,
// PediagsDriver, BackupEventLog). One program, copied under each tool's name: the name it was
// started under picks the tool. Each answers its arguments from a host description, the file named
// by WINDOWS_HOST_FILE: lines "Key = field | field | ...", a key given once per item (see README).
// Output is shaped as the collectors parse it; an unknown item or command is an error (exit 1).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace WindowsTools
{
    /// <summary>
    /// Acts as whichever tool it was started as. Main keeps the arguments and their space-joined
    /// line, loads the host description into one static table, and dispatches on the lower-cased
    /// file name without extension. The table maps each key, in any case, to its items in file
    /// order. Each handler matches the whole joined line against its commands through Is, ignoring
    /// case. It reads items through Items, Value (first item only) and Find, and writes to the
    /// console or to a file. Fail prints its message and sets the exit code 1 that Main returns. A
    /// missing host file leaves the table empty, so Value gives "" and Items gives nothing.
    /// </summary>
    public class WindowsTool
    {
        /// <summary>Environment setting that names the host description.</summary>
        public const string HostFileVariable = "WINDOWS_HOST_FILE";

        static Dictionary<string, List<string[]>> host = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);
        static string[] args;
        static string line;
        static int exitCode;

        public static int Main(string[] arguments)
        {
            args = arguments;
            line = String.Join(" ", arguments).Trim();
            string tool = Path.GetFileName(Assembly.GetEntryAssembly().Location).Trim().TrimStart('\\');
            tool = Path.GetFileNameWithoutExtension(tool).ToLowerInvariant();
            ReadHost(Environment.GetEnvironmentVariable(HostFileVariable));
            switch (tool)
            {
                case "ipconfig": Ipconfig(); break;
                case "systeminfo": Systeminfo(); break;
                case "driverquery": Driverquery(); break;
                case "cluster": Cluster(); break;
                case "netsh": Netsh(); break;
                case "iscsicli": Iscsicli(); break;
                case "mpclaim": Mpclaim(); break;
                case "sc": Sc(); break;
                case "msinfo32": Msinfo32(); break;
                case "servicetag": Console.WriteLine("Service Tag: " + Value("ServiceTag", 0)); break;
                case "backupeventlog": BackupEventLog(); break;
                case "pediagsdriver": PediagsDriver(); break;
                case "iscli": Iscli(); break;
                case "scli": Scli(); break;
                case "hbacmd": Hbacmd(); break;
                case "bcu": Bcu(); break;
                case "bacscli": Bacscli(); break;
                default: Fail("WindowsTool: no stand-in for " + tool); break;
            }
            return exitCode;
        }

        static void ReadHost(string file)
        {
            if (String.IsNullOrEmpty(file) || !File.Exists(file))
                return;
            foreach (string text in File.ReadAllLines(file))
            {
                int equals = text.IndexOf('=');
                if (text.TrimStart().StartsWith("#") || equals < 0)
                    continue;
                string key = text.Substring(0, equals).Trim();
                if (!host.ContainsKey(key))
                    host[key] = new List<string[]>();
                host[key].Add(text.Substring(equals + 1).Split('|').Select(f => f.Trim()).ToArray());
            }
        }

        /// <summary>Every item given under a key.</summary>
        static List<string[]> Items(string key)
        {
            return host.ContainsKey(key) ? host[key] : new List<string[]>();
        }

        /// <summary>A field of the first item under a key, or "" when there is none.</summary>
        static string Value(string key, int field)
        {
            List<string[]> items = Items(key);
            return items.Count > 0 && items[0].Length > field ? items[0][field] : "";
        }

        /// <summary>The first item under a key whose field equals the value, in any case, or null.</summary>
        static string[] Find(string key, int field, string value)
        {
            return Items(key).FirstOrDefault(i => i.Length > field && String.Equals(i[field], value, StringComparison.OrdinalIgnoreCase));
        }

        static bool Is(string command)
        {
            return String.Equals(line, command, StringComparison.OrdinalIgnoreCase);
        }

        static void Fail(string message)
        {
            Console.WriteLine(message);
            exitCode = 1;
        }

        /// <summary>Adapter = name | GUID | IPv4 address | subnet mask | MAC address</summary>
        static void Ipconfig()
        {
            bool all = Is("/all");
            Console.WriteLine("Windows IP Configuration");
            Console.WriteLine();
            if (all)
                Console.WriteLine("   Host Name . . . . . . . . . . . . : " + Value("HostName", 0));
            foreach (string[] adapter in Items("Adapter"))
            {
                Console.WriteLine();
                // Every adapter is headed "Ethernet adapter" and shows only its address and mask,
                // unlike the real ipconfig, which names wireless and other adapter types as such
                // and also lists the default gateway and DNS suffix of each adapter.
                Console.WriteLine("Ethernet adapter " + adapter[0] + ":");
                Console.WriteLine();
                if (all)
                    Console.WriteLine("   Physical Address. . . . . . . . . : " + adapter[4]);
                Console.WriteLine("   IPv4 Address. . . . . . . . . . . : " + adapter[2]);
                Console.WriteLine("   Subnet Mask . . . . . . . . . . . : " + adapter[3]);
            }
        }

        static void Systeminfo()
        {
            // Only host name, OS name and network cards are written here, while the real
            // systeminfo also reports OS version, processors, memory, hotfixes and more, and lists
            // each card's connection details under its number.
            Console.WriteLine("Host Name:                 " + Value("HostName", 0));
            Console.WriteLine("OS Name:                   " + Value("OSName", 0));
            Console.WriteLine("Network Card(s):           " + Items("Adapter").Count + " NIC(s) Installed.");
            int number = 1;
            foreach (string[] adapter in Items("Adapter"))
                Console.WriteLine("                           [{0:00}]: {1}", number++, adapter[0]);
        }

        /// <summary>Driver = module | display name | type</summary>
        static void Driverquery()
        {
            // Only three columns are written here, while the real driverquery's default table also
            // has a Link Date column.
            Console.WriteLine("{0,-13} {1,-38} {2,-13}", "Module Name", "Display Name", "Driver Type");
            Console.WriteLine("{0} {1} {2}", new string('=', 13), new string('=', 38), new string('=', 13));
            foreach (string[] driver in Items("Driver"))
                Console.WriteLine("{0,-13} {1,-38} {2,-13}", driver[0], driver[1], driver[2]);
        }

        /// <summary>Cluster = name | version; ClusterNetwork = name | address; ClusterResource = name | group | state</summary>
        static void Cluster()
        {
            string name = Value("Cluster", 0);
            if (name.Length == 0)
            {
                Fail("System error 1722 has occurred (0x000006ba). The RPC server is unavailable.");
                return;
            }
            if (Is("/Version"))
            {
                Console.WriteLine("Cluster Name: " + name);
                Console.WriteLine("Cluster Version: " + Value("Cluster", 1));
            }
            else if (Is("/listnetpri"))
            {
                Console.WriteLine("Listing priority order of internal networks for cluster '" + name + "':");
                foreach (string[] network in Items("ClusterNetwork"))
                    Console.WriteLine(network[0]);
            }
            else if (Is("net /prop"))
            {
                foreach (string[] network in Items("ClusterNetwork"))
                    Console.WriteLine("D  " + network[0] + "  Address  " + network[1]);
            }
            else if (Is("netint /prop"))
            {
                foreach (string[] adapter in Items("Adapter"))
                    Console.WriteLine("D  " + Value("HostName", 0) + " - " + adapter[0] + "  Address  " + adapter[2]);
            }
            else if (Is("res"))
            {
                Console.WriteLine("Listing status for all available resources:");
                foreach (string[] resource in Items("ClusterResource"))
                    Console.WriteLine("{0,-30} {1,-20} {2,-15} {3}", resource[0], resource[1], Value("HostName", 0), resource[2]);
            }
            else if (Is("res /prop"))
            {
                foreach (string[] resource in Items("ClusterResource"))
                    Console.WriteLine("D  " + resource[0] + "  Group  " + resource[1]);
            }
            else
                Fail("The option '" + line + "' is not valid.");
        }

        /// <summary>Rss = state; Chimney = state; and the adapters</summary>
        static void Netsh()
        {
            if (Is("interface tcp show global"))
            {
                Console.WriteLine("Querying active state...");
                Console.WriteLine("Receive-Side Scaling State          : " + Value("Rss", 0));
                Console.WriteLine("Chimney Offload State               : " + Value("Chimney", 0));
            }
            else if (Is("interface ipv4 show ip") || Is("interface ipv4 show address") || Is("interface ip show address") || Is("interface ip show config"))
            {
                foreach (string[] adapter in Items("Adapter"))
                {
                    Console.WriteLine("Configuration for interface \"" + adapter[0] + "\"");
                    Console.WriteLine("    IP Address:                           " + adapter[2]);
                    Console.WriteLine("    Subnet Prefix:                        " + adapter[3]);
                    Console.WriteLine();
                }
            }
            else if (Is("interface ip show offload"))
            {
                foreach (string[] adapter in Items("Adapter"))
                {
                    Console.WriteLine("Interface " + adapter[0] + ": ");
                    // The same single offload line is written for every adapter whatever the host
                    // description holds, while the real command lists the offloads each interface
                    // supports.
                    Console.WriteLine("ipv4 transmit checksum supported.");
                }
            }
            else
                Fail("The following command was not found: " + line + ".");
        }

        /// <summary>
        /// IscsiTarget = target name | portal address; Initiator = name; IscsiVersion = initiator version;
        /// IscsiSession = target name | initiator address | initiator port, one connection each.
        /// </summary>
        static void Iscsicli()
        {
            Console.WriteLine("Microsoft iSCSI Initiator Version " + Value("IscsiVersion", 0));
            Console.WriteLine();
            if (Is("sessionlist"))
            {
                Console.WriteLine("Total of " + Items("IscsiSession").Count + " sessions");
                foreach (string[] session in Items("IscsiSession"))
                {
                    string[] target = Find("IscsiTarget", 0, session[0]);
                    if (target == null)
                    {
                        Fail("The target " + session[0] + " of a session is not found.");
                        return;
                    }
                    Console.WriteLine();
                    Console.WriteLine("Initiator Node Name    : " + Value("Initiator", 0));
                    Console.WriteLine("Target Name            : " + session[0]);
                    // The connection count is fixed at 1 and the target portal port at 3260, while
                    // the real iscsicli reports each session's own connections and portal ports.
                    Console.WriteLine("Number Connections     : 1");
                    Console.WriteLine();
                    Console.WriteLine("    Connections:");
                    Console.WriteLine();
                    Console.WriteLine("        Initiator Portal  : " + session[1] + "/" + session[2]);
                    Console.WriteLine("        Target Portal     : " + target[1] + "/3260");
                }
            }
            else if (Is("versioninfo"))
                Console.WriteLine("iSCSI initiator of " + Value("OSName", 0));
            else if (Is("listtargets"))
            {
                Console.WriteLine("Targets List:");
                foreach (string[] target in Items("IscsiTarget"))
                    Console.WriteLine("    " + target[0]);
            }
            else if (Is("listtargetportals"))
            {
                foreach (string[] target in Items("IscsiTarget"))
                    Console.WriteLine("    Address and Socket   : " + target[1] + " 3260");
            }
            else if (Is("ListInitiators"))
            {
                Console.WriteLine("Initiators List:");
                foreach (string[] initiator in Items("Initiator"))
                    Console.WriteLine("    " + initiator[0]);
            }
            else
            {
                Fail("The command " + line + " is not supported.");
                return;
            }
            Console.WriteLine("The operation completed successfully.");
        }

        /// <summary>MpioDisk = disk | system disk | policy | DSM name</summary>
        static void Mpclaim()
        {
            if (!Is("-s -d"))
            {
                Fail("Invalid arguments: " + line);
                return;
            }
            Console.WriteLine("For more information about a particular disk, use 'mpclaim -s -d #' where # is the MPIO disk number.");
            Console.WriteLine();
            Console.WriteLine("MPIO Disk    System Disk  LB Policy    DSM Name");
            Console.WriteLine("-------------------------------------------------------------------------------");
            foreach (string[] disk in Items("MpioDisk"))
                Console.WriteLine("{0,-12} {1,-12} {2,-12} {3}", disk[0], disk[1], disk[2], disk[3]);
        }

        /// <summary>Service = name | state (RUNNING, STOPPED)</summary>
        static void Sc()
        {
            string[] service = args.Length == 2 && args[0].Equals("QUERY", StringComparison.OrdinalIgnoreCase) ? Find("Service", 0, args[1]) : null;
            if (service == null)
            {
                Console.WriteLine("[SC] EnumQueryServicesStatus:OpenService FAILED 1060:");
                Console.WriteLine();
                // The exit code set here is 1, while the real sc returns 1060, the error number it
                // prints.
                Fail("The specified service does not exist as an installed service.");
                return;
            }
            Console.WriteLine();
            Console.WriteLine("SERVICE_NAME: " + service[0]);
            Console.WriteLine("        TYPE               : 10  WIN32_OWN_PROCESS");
            // Any state other than exactly RUNNING gets code 1, so PAUSED shows 1 here, while the
            // real sc shows 7 for it; the real output also has further lines after STATE.
            Console.WriteLine("        STATE              : " + (service[1] == "RUNNING" ? 4 : 1) + "  " + service[1]);
        }

        /// <summary>Writes the system summary to the file after /nfo.</summary>
        static void Msinfo32()
        {
            if (args.Length != 2 || !args[0].Equals("/nfo", StringComparison.OrdinalIgnoreCase))
            {
                Fail("Usage: msinfo32 /nfo file");
                return;
            }
            // The file holds only OS Name and System Name under System Summary, while the real
            // msinfo32 writes many more items and categories.
            StringBuilder nfo = new StringBuilder("<MsInfo><Category name=\"System Summary\">");
            nfo.Append("<Data><Item>OS Name</Item><Value>" + Value("OSName", 0) + "</Value></Data>");
            nfo.Append("<Data><Item>System Name</Item><Value>" + Value("HostName", 0) + "</Value></Data>");
            nfo.Append("</Category></MsInfo>");
            File.WriteAllText(args[1], nfo.ToString());
        }

        /// <summary>Event = log | source | message; writes the log's events to the file given.</summary>
        static void BackupEventLog()
        {
            if (args.Length != 2)
            {
                Fail("Usage: BackupEventLog log file");
                return;
            }
            List<string[]> events = Items("Event").Where(e => e[0].Equals(args[0], StringComparison.OrdinalIgnoreCase)).ToList();
            File.WriteAllLines(args[1], events.Select(e => e[1] + ": " + e[2]).ToArray());
            Console.WriteLine("Backed up " + events.Count + " events of the " + args[0] + " log to " + args[1]);
        }

        /// <summary>
        /// SasController = name | firmware | driver | model | status | location; SasPort = controller name |
        /// port name | status | location. Writes SASDevDiag.xml to the working folder: one Controller
        /// element per controller, holding its Port elements.
        /// </summary>
        static void PediagsDriver()
        {
            if (!Is("SASDevDiag.dll SAS"))
            {
                Fail("Usage: PediagsDriver SASDevDiag.dll SAS");
                return;
            }
            StringBuilder xml = new StringBuilder("<SASDevDiag>");
            foreach (string[] controller in Items("SasController"))
            {
                xml.Append("<Controller><Name>" + controller[0] + "</Name><Firmware>" + controller[1] + "</Firmware><Driver>" + controller[2] + "</Driver>");
                xml.Append("<Model>" + controller[3] + "</Model><Status>" + controller[4] + "</Status><Location>" + controller[5] + "</Location>");
                foreach (string[] port in Items("SasPort").Where(p => p[0] == controller[0]))
                    xml.Append("<Port><Name>" + port[1] + "</Name><Status>" + port[2] + "</Status><Location>" + port[3] + "</Location></Port>");
                xml.Append("</Controller>");
            }
            xml.Append("</SASDevDiag>");
            File.WriteAllText("SASDevDiag.xml", xml.ToString());
        }

        /// <summary>
        /// IscliHba = model | firmware version | driver version, one per HBA instance in order;
        /// IscliPort = HBA instance | IQN | IP address | subnet mask | ARP redirect | large frames.
        /// -c shows each port under a "Displaying Port inst" heading, then "HBA: n Port: m" (m counts
        /// the ports of the HBA) and its settings; -dv and -model give one line per HBA instance.
        /// </summary>
        static void Iscli()
        {
            Console.WriteLine("using config file: " + Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "iscli.cfg"));
            List<string[]> hbas = Items("IscliHba");
            List<string[]> ports = Items("IscliPort");
            if (Is("-c"))
            {
                Console.WriteLine("SANsurfer iSCSI HBA CLI");
                for (int instance = 0; instance < ports.Count; instance++)
                {
                    string[] port = ports[instance];
                    string[] hba = hbas[int.Parse(port[0])];
                    Console.WriteLine("*** Displaying Port inst=" + instance + " ***");
                    Console.WriteLine("HBA: " + port[0] + " Port: " + ports.Take(instance).Count(p => p[0] == port[0]) + " HBA Model: " + hba[0]);
                    Console.WriteLine(" Firmware Version   : " + hba[1]);
                    Console.WriteLine(" IP_Address         : " + port[2]);
                    Console.WriteLine(" IP_Subnet_Mask     : " + port[3]);
                    Console.WriteLine(" iSCSI_Name         : " + port[1]);
                    Console.WriteLine(" IP_ARP_Redirect    : " + port[4]);
                    Console.WriteLine(" Large_Frames       : " + port[5]);
                }
            }
            else if (Is("-dv") || Is("-model"))
            {
                for (int instance = 0; instance < hbas.Count; instance++)
                    Console.WriteLine("HBA Instance " + instance + (Is("-dv") ? ": Driver Version " + hbas[instance][2] : ": Model " + hbas[instance][0]));
            }
            else
                Fail("Invalid option " + line);
        }

        /// <summary>
        /// ScliVersion = CLI name | version; ScliHba = model | description | serial | firmware | driver |
        /// PCI bus | PCI device; ScliPort = HBA (0-based) | WWPN | WWNN | port ID | data rate | media vendor |
        /// media type | media part number | media speed | media revision | media serial number.
        /// -v gives the CLI banner and the HBA count; -z all gives each port's general information, then its
        /// media under an "HBA Instance" heading (the instance counts every port, "Port" the HBA's ports).
        /// </summary>
        static void Scli()
        {
            List<string[]> hbas = Items("ScliHba");
            List<string[]> ports = Items("ScliPort");
            if (Is("-v"))
            {
                Console.WriteLine(Value("ScliVersion", 0));
                Console.WriteLine("v" + Value("ScliVersion", 1));
                Console.WriteLine("Copyright (C) 2003-2013 QLogic Corporation");
                Console.WriteLine("HBA Count : " + hbas.Count);
            }
            else if (Is("-z all"))
            {
                for (int instance = 0; instance < ports.Count; instance++)
                {
                    string[] port = ports[instance];
                    string[] hba = hbas[int.Parse(port[0])];
                    int number = ports.Take(instance).Count(p => p[0] == port[0]) + 1;
                    Attribute("Host Name", Value("HostName", 0));
                    Attribute("HBA Model", hba[0]);
                    Attribute("HBA Description", hba[1]);
                    Attribute("HBA Port", number.ToString());
                    Attribute("WWPN", port[1]);
                    Attribute("WWNN", port[2]);
                    Attribute("Port ID", port[3]);
                    Attribute("Serial Number", hba[2]);
                    Attribute("Driver Version", hba[4]);
                    Attribute("Running Firmware Version", hba[3]);
                    Attribute("Actual Data Rate", port[4]);
                    Attribute("PCI Bus Number", hba[5]);
                    Attribute("PCI Device Number", hba[6]);
                    Console.WriteLine();
                    Console.WriteLine("HBA Instance " + instance + ": " + hba[0] + " Port " + number + " WWPN " + port[1] + " PortID " + port[3]);
                    string[] media = { "Vendor", "Type", "Part Number", "Speed", "Revision", "Serial Number" };
                    for (int field = 0; field < media.Length; field++)
                        Attribute("Media " + media[field], port[5 + field]);
                    Console.WriteLine();
                }
            }
            else
                Fail("Invalid option " + line);
        }

        /// <summary>One "name : value" line of scli or hbacmd, the names padded to one column.</summary>
        static void Attribute(string name, string value)
        {
            Console.WriteLine("{0,-24} : {1}", name, value);
        }

        /// <summary>A WWN as the hbacmd attribute queries show it, its bytes apart: "10 00 00 00 c9 12 34 56".</summary>
        static string Bytes(string wwn)
        {
            return wwn.Replace(':', ' ');
        }

        /// <summary>
        /// HbacmdVersion = CLI name | version; HbaPort = port WWN | node WWN | model | firmware | serial |
        /// driver | port number | port FCID | speed | PCI bus | PCI device ID | link failures | link timeout.
        /// listhba lists every port; each of the eight port queries gives its own attributes of the port
        /// it names, under a heading naming the port.
        /// </summary>
        static void Hbacmd()
        {
            if (Is("version"))
            {
                Console.WriteLine(Value("HbacmdVersion", 0) + " Command Line Interface Version " + Value("HbacmdVersion", 1));
                return;
            }
            if (Is("listhba"))
            {
                Console.WriteLine("Manageable HBA List");
                foreach (string[] port in Items("HbaPort"))
                {
                    Console.WriteLine();
                    Console.WriteLine("Port WWN   : " + port[0]);
                    Console.WriteLine("Node WWN   : " + port[1]);
                    Console.WriteLine("Host Name  : " + Value("HostName", 0));
                    Console.WriteLine("Mfg        : Emulex Corporation");
                    Console.WriteLine("Serial No. : " + port[4]);
                    Console.WriteLine("Port Number: " + port[6]);
                }
                return;
            }
            string[] commands = { "hbaattrib", "portattrib", "PortStat", "ServerAttrib", "GetVPD", "GetDriverParams", "LoadList", "PciData" };
            string[] hba = args.Length == 2 ? Find("HbaPort", 0, args[1]) : null;
            if (args.Length != 2 || !commands.Contains(args[0], StringComparer.OrdinalIgnoreCase))
                Fail("ERROR: <" + line + ">: Invalid command");
            else if (hba == null)
                Fail("ERROR: <" + args[0] + ">: HBA Not Found: " + args[1]);
            else
            {
                switch (args[0].ToLowerInvariant())
                {
                    case "hbaattrib":
                        Console.WriteLine("HBA Attributes for " + hba[0]);
                        Console.WriteLine();
                        Attribute("Host Name", Value("HostName", 0));
                        Attribute("Manufacturer", "Emulex Corporation");
                        Attribute("Serial Number", hba[4]);
                        Attribute("Model", hba[2]);
                        Attribute("Node WWN", Bytes(hba[1]));
                        Attribute("FW Version", hba[3]);
                        Attribute("Driver Version", hba[5]);
                        Attribute("Port Number", hba[6]);
                        break;
                    case "portattrib":
                        Console.WriteLine("Port Attributes for " + hba[0]);
                        Console.WriteLine();
                        Attribute("Node WWN", Bytes(hba[1]));
                        Attribute("Port WWN", Bytes(hba[0]));
                        Attribute("Port FCID", hba[7]);
                        Attribute("Port Speed", hba[8]);
                        break;
                    case "portstat":
                        Console.WriteLine("Port Statistics for " + hba[0]);
                        Console.WriteLine();
                        Attribute("Link Failures", hba[11]);
                        break;
                    case "serverattrib":
                        Console.WriteLine("Server Attributes for " + hba[0]);
                        Console.WriteLine();
                        Attribute("Host Name", Value("HostName", 0));
                        Attribute(Value("HbacmdVersion", 0) + " Server Version", Value("HbacmdVersion", 1));
                        Attribute("Host OS Version", Value("OSName", 0));
                        break;
                    case "getvpd":
                        Console.WriteLine("Vital Product Data for " + hba[0]);
                        Console.WriteLine();
                        Attribute("Product Name", "Emulex " + hba[2] + " Fibre Channel Adapter");
                        Attribute("PN (Part Number)", hba[2]);
                        Attribute("SN (Serial Number)", hba[4]);
                        break;
                    case "getdriverparams":
                        Console.WriteLine("Driver Params for " + hba[0] + ". Values in HEX format.");
                        Console.WriteLine();
                        Console.WriteLine("DX   string             Low   High   Def   Cur   Scope    Dynamic");
                        Console.WriteLine("00:  LinkTimeOut        0     ff     1e    {0,-5} Adapter  Yes", Convert.ToInt32(hba[12]).ToString("x"));
                        break;
                    case "loadlist":
                        Console.WriteLine("Loadlist for " + hba[0]);
                        Console.WriteLine();
                        Console.WriteLine("Stop");
                        Console.WriteLine("     Functional Firmware " + hba[3]);
                        break;
                    case "pcidata":
                        Console.WriteLine("PCI Data for " + hba[0]);
                        Console.WriteLine();
                        Console.WriteLine("Vendor ID:      0x10DF    Device ID:      0x" + hba[10]);
                        Console.WriteLine("Bus Number:     " + hba[9] + "         Port Number:    " + hba[6]);
                        Console.WriteLine("SubVendor ID:   0x10DF    SubSystem ID:   0x" + hba[10]);
                        break;
                }
            }
        }

        /// <summary>
        /// BcuAdapter = number | serial | model | type; BcuPort = port | hardware path | PWWN | state | speed.
        /// The port "1/0" is port 0 of adapter 1. Lines end in CRLF.
        /// </summary>
        static void Bcu()
        {
            StringBuilder output = new StringBuilder();
            if (Is("adapter --list"))
            {
                output.Append("Ad#  Ports  Type  Serial-Num      Model\r\n");
                foreach (string[] adapter in Items("BcuAdapter"))
                {
                    int ports = Items("BcuPort").Count(p => p[0].StartsWith(adapter[0] + "/"));
                    output.AppendFormat("{0,-4} {1,-6} {2,-5} {3,-15} {4}\r\n", adapter[0], ports, adapter[3], adapter[1], adapter[2]);
                }
            }
            else if (args.Length == 3 && line.StartsWith("adapter --query "))
            {
                string[] adapter = Find("BcuAdapter", 0, args[2]);
                if (adapter == null)
                {
                    Fail("ERROR: Adapter " + args[2] + " not found");
                    return;
                }
                List<string[]> ports = Items("BcuPort").Where(p => p[0].StartsWith(adapter[0] + "/")).ToList();
                output.Append("Adapter Number:      " + adapter[0] + "\r\n");
                output.Append("Model:               " + adapter[2] + "\r\n");
                output.Append("Serial Number:       " + adapter[1] + "\r\n");
                output.Append("Number of Ports:     " + ports.Count + "\r\n");
                foreach (string[] port in ports)
                {
                    output.Append("Port " + port[0].Substring(port[0].IndexOf('/') + 1) + ":\r\n");
                    output.Append("  PWWN:   " + port[2] + "\r\n");
                    output.Append("  hwpath: " + port[1] + "\r\n");
                }
            }
            else if (Is("port --list"))
            {
                output.Append("Port#  Speed  PWWN                     State    Type\r\n");
                foreach (string[] port in Items("BcuPort"))
                    output.AppendFormat("{0,-6} {1,-6} {2,-24} {3,-8} {4}\r\n", port[0], port[4], port[2], port[3], "fcoe");
            }
            else if (args.Length == 3 && args[0] == "dcb")
            {
                string[] port = Find("BcuPort", 1, args[2]);
                if (port == null)
                {
                    Fail("ERROR: hwpath " + args[2] + " not found");
                    return;
                }
                output.Append("dcb " + args[1] + " of " + port[1] + " (port " + port[0] + "): " + port[3] + "\r\n");
            }
            else if (args.Length == 3 && new[] { "fabric", "lport", "vhba", "ratelim", "rport", "port" }.Contains(args[0]))
            {
                string[] port = Find("BcuPort", 0, args[2]);
                if (port == null)
                {
                    Fail("ERROR: Port " + args[2] + " not found");
                    return;
                }
                output.Append(args[0] + " " + args[1] + " of port " + port[0] + ": PWWN " + port[2] + " " + port[3] + "\r\n");
            }
            else
            {
                Fail("ERROR: Invalid command: " + line);
                return;
            }
            Console.Write(output.ToString());
        }

        /// <summary>
        /// BacsDevice = type | id | index | description, the types being Adapter (id BDF), Port (BDF.n),
        /// ndis, iSCSI, VBD (id MAC, index the class instance) and iscsitargets (id the initiator MAC,
        /// index the portal, description the target name). "list type" lists them; "-t type -f field
        /// -i id command" answers for one.
        /// </summary>
        static void Bacscli()
        {
            Dictionary<string, string> lists = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "list phyadapters", "Adapter" }, { "list phyports", "Port" }, { "list ndis", "ndis" },
                { "list iscsi", "iSCSI" }, { "list VBD", "VBD" }, { "list iscsitargets", "iscsitargets" }, { "list devcon", "" }
            };
            if (lists.ContainsKey(line))
            {
                int number = 1;
                foreach (string[] device in Items("BacsDevice").Where(d => lists[line] == "" || d[0].Equals(lists[line], StringComparison.OrdinalIgnoreCase)))
                {
                    string rest = device[3];
                    if (device[0] == "iSCSI")
                        rest = "-[" + device[2] + "] " + device[3];
                    else if (device[0] == "ndis" || device[0] == "VBD")
                        rest = "[" + device[2] + "] " + device[3];
                    string type = device[0] == "iscsitargets" ? device[2] : device[0];
                    Console.WriteLine("{0,-4} {1,-16} {2,-12} {3}", number++, device[1], type, rest);
                }
                return;
            }
            if (args.Length == 7 && args[0] == "-t" && args[2] == "-f" && args[4] == "-i")
            {
                string type = args[1] == "phyadapters" ? "Adapter" : args[1] == "phyports" ? "Port" : args[1];
                int field = args[1] == "iscsitargets" ? 3 : 1;
                string[] device = Items("BacsDevice").FirstOrDefault(d => d[0].Equals(type, StringComparison.OrdinalIgnoreCase) && d[field] == args[5]);
                if (device == null)
                {
                    Fail("Error: no " + args[1] + " with " + args[3] + " " + args[5]);
                    return;
                }
                Console.WriteLine(args[6] + " of " + args[1] + " " + args[5] + ":");
                Console.WriteLine("Description : " + device[3]);
                return;
            }
            Fail("Error: invalid command " + line);
        }
    }
}
