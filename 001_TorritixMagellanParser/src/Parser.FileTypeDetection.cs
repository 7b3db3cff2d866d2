/*
 * Works out which kind of device dump has been loaded, sets m_enumCurrentFile to match and loads
 * the definitions that go with it. GetFileType first tries the explicit Lasso_Device_Type value
 * through FindSwitchType. If that gives no answer, it calls GetDefs and runs a fixed-priority
 * chain of regex checks over m_bldrEntireFile. The first branch that matches sets the type and
 * calls the matching Get…Defs loader. When nothing matches, the caller gets an
 * ApplicationException.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Torritix.Magellan.SANParserInterface;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.Zip;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        #region Supporting Methods

        /// <summary>
        /// The bldrFile argument is only read for the Lasso_Device_Type line. Every later regex
        /// check scans m_bldrEntireFile, so that field must already hold the loaded text before
        /// this is called.
        /// </summary>
        private void GetFileType(StringBuilder bldrFile)
        {
            bool found = false;

            // Takes the first capture of "Lasso_Device_Type:" up to the end of the line. For
            // example, a line "Lasso_Device_Type:FC_Switch_Cisco" gives "FC_Switch_Cisco", which
            // FindSwitchType then maps to CISCO.
            string deviceType = Utils.ExtractValue<string>(bldrFile.ToString(), "Lasso_Device_Type:(.+)");
            if (deviceType != String.Empty)
            {
                // Returns early only when the name matches a known case label. An unknown name
                // falls through to the regex checks, with m_enumCurrentFile already reset to NONE
                // by FindSwitchType.
                if (FindSwitchType(deviceType)) return;
            }

            // GetDefs runs on the regex path only. Files resolved by FindSwitchType above never
            // reach it.
            GetDefs();

            // StringBuilder is a reference type, so this is the same builder as m_bldrEntireFile
            // and not a snapshot. Matches against either name see the same text.
            StringBuilder bldrFileCopy = m_bldrEntireFile;

            // Either form marks storage processor A, e.g. "Storage Processor: SP A" or "SP
            // Identifier:  A". The second form needs at least one space after the colon, while the
            // first allows none.
            Regex rxSPA = new Regex(@"(?:Storage\sProcessor:[ ]*SP\sA)|(?:SP\sIdentifier:[ ]+A)");
            Regex rxSPB = new Regex(@"(?:Storage\sProcessor:[ ]*SP\sB)|(?:SP\sIdentifier:[ ]+B)");
            Regex rxPowerMT = new Regex("POWERMT");

            Match mEMCA = rxSPA.Match(bldrFileCopy.ToString());
            Match mEMCB = rxSPB.Match(bldrFileCopy.ToString());

            Match mPMT = rxPowerMT.Match(m_bldrEntireFile.ToString());

            // SP A is tested before SP B, so a dump that contains both markers is classified as A.
            if (mEMCA.Success)
            {
                found = true;
                m_enumCurrentFile = FileType.A;
            }
            else if (mEMCB.Success)
            {
                found = true;
                m_enumCurrentFile = FileType.B;
            }
            else
            {
                // These patterns use IgnoreCase, so "SUPPORTSHOW" or "galvevik" match as well.
                // Because of that, the order of the branches below decides the result whenever
                // several markers appear in one dump.
                Regex rxMCDATACHASSIS = new Regex("Galvevik|supportShow", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Regex rxMCDATA = new Regex("McDATA|Root>|R_A_TOV:", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Regex rxMCDATA4416 = new Regex(@"McDATA\s+4416|show\sabout", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Regex rxEMCDLTCLI = new Regex("TapeLibrary|showBox|sysVpdShowAll", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Regex rxEMCDLTLogBrowser = new Regex("Library Information", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Regex rxPlainCISCO = new Regex(@"cisco\s|show\sinventory", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                // Matches the Cisco "show inventory" chassis entry, e.g. NAME: "Chassis",  descr:
                // "MDS. The escaped quotes are the doubled quotes of the verbatim string.
                Regex rxPlainCISCOShowChassis = new Regex(@"NAME:\s""Chassis""\,\s+descr:\s""MDS", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Regex rxMDS = new Regex(@"MDS\sSwitch");
                Regex rxPlainCISCOMds = new Regex(@"cisco\s|vsan\s", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Regex rxML6000 = new Regex(@"System\sVPD\sInfo", RegexOptions.IgnoreCase);
                Regex rxMD3K = new Regex("md3000", RegexOptions.IgnoreCase);
                Regex rxMD3KiSCSI = new Regex("md3000i", RegexOptions.IgnoreCase);

                Regex rxMD3KV2 = new Regex(@"PROFILE\sFOR\sSTORAGE\sARRAY:", RegexOptions.IgnoreCase);
                Regex rxStack = new Regex(@"show\sstack-port",RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Regex rxNetGear = new Regex(@"show\setherchannel\ssummary",RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Regex rxGalvevikEthernet = new Regex(@"Ethernet\sSwitch_Galvevik\sEthernet", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                Match mGalvevikEthernet = rxGalvevikEthernet.Match(m_bldrEntireFile.ToString());
                Match mChassis = rxPlainCISCOShowChassis.Match(bldrFileCopy.ToString());
                Match mEMCDLT = rxEMCDLTCLI.Match(bldrFileCopy.ToString());
                Match mEMCDLTLog = rxEMCDLTLogBrowser.Match(bldrFileCopy.ToString());
                Match mGalvevik = rxMCDATACHASSIS.Match(m_bldrEntireFile.ToString());
                Match mMcData = rxMCDATA.Match(m_bldrEntireFile.ToString());
                Match mMcData4416 = rxMCDATA4416.Match(m_bldrEntireFile.ToString());
                Match mML6000 = rxML6000.Match(m_bldrEntireFile.ToString());
                Match mCiscoChassis = rxMDS.Match(bldrFileCopy.ToString());
                Match mCisco = rxPlainCISCO.Match(bldrFileCopy.ToString());
                Match mCiscoMds = rxPlainCISCOMds.Match(bldrFileCopy.ToString());
                Match mMD3K = rxMD3K.Match(bldrFileCopy.ToString());
                Match mMD3KiSCSI = rxMD3KiSCSI.Match(bldrFileCopy.ToString());
                Match mMD3KV2 = rxMD3KV2.Match(bldrFileCopy.ToString());
                Match mStack = rxStack.Match(m_bldrEntireFile.ToString());
                Match mNetGear = rxNetGear.Match(m_bldrEntireFile.ToString());
                // Matches either "show system stack-port" or "show chassis". It is checked before
                // the Cisco pattern, so a dump containing one of these plus "cisco " becomes
                // FORCE10.
                Match mFTC = Regex.Match(m_bldrEntireFile.ToString(), @"show\s(?:system\sstack-port|chassis)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                Match mFTC_TorritixNetworking = Regex.Match(m_bldrEntireFile.ToString(), @"Ethernet\sSwitch_Torritix\sNetworking_Force10", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                Match mETH_TorritixNetworking = Regex.Match(m_bldrEntireFile.ToString(), @"Ethernet\sSwitch_Torritix\sNetworking_PowerConnect", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                // The two Torritix Networking markers come first in the chain. Both set
                // DELLNETWORKING and differ only in which definitions they load, the same split
                // FindSwitchType makes for the matching device type names.
                if (mFTC_TorritixNetworking.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.DELLNETWORKING;
                    GetForce10Defs();
                }
                else if (mETH_TorritixNetworking.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.DELLNETWORKING;
                    GetPCEthernetDefs();
                }
                else if (mFTC.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.FORCE10;
                    GetForce10Defs();
                }
                else if (mCisco.Success)
                {
                    if (Regex.Match(m_bldrEntireFile.ToString(), @"show\setherchannel\ssummary", RegexOptions.IgnoreCase).Success)
                    {
                        found = true;
                        m_enumCurrentFile = FileType.CISCOETHERNET;
                        GetCiscoEthernetDefs();
                    }
                    else if (mStack.Success)
                    {
                        found = true;
                        m_enumCurrentFile = FileType.PCETHERNET;
                        GetPCEthernetDefs();
                    }
                    else
                    {
                        found = true;
                        m_enumCurrentFile = FileType.CISCO;
                        GetCiscoDefs();
                    }
                    
                }
                else if (mGalvevik.Success && (!mStack.Success) && (!mGalvevikEthernet.Success))
                {
                    // A login server section inside a Galvevik-style dump marks it as McDATA
                    // rather than Galvevik.
                    if (Regex.Match(m_bldrEntireFile.ToString(), @"Login\sServer|Root>\sshow\sloginserver", RegexOptions.IgnoreCase).Success)
                    {
                        found = true;
                        m_enumCurrentFile = FileType.MCDATA;
                        GetMcDataDefs();
                    }
                    else
                    {
                        found = true;
                        m_enumCurrentFile = FileType.GALVEVIK;
                        GetGalvevikDefs();
                    }

                }
                else if (mMcData4416.Success && (!mStack.Success))
                {
                    found = true;
                    m_enumCurrentFile = FileType.MCDATABLADE;
                    GetMcDataBladeDefs();
                }
                else if (mMcData.Success && (!mStack.Success))
                {
                    // A McDATA-looking dump (for example one only matching "R_A_TOV:") that also
                    // contains supportShow is sent to Galvevik. In practice the earlier Galvevik
                    // branch already takes supportShow unless a stack-port command or the Galvevik
                    // Ethernet string excluded it there.
                    if (Regex.Match(m_bldrEntireFile.ToString(), @"supportShow", RegexOptions.IgnoreCase).Success)
                    {
                        found = true;
                        m_enumCurrentFile = FileType.GALVEVIK;
                        GetGalvevikDefs();
                    }
                    else
                    {
                        found = true;
                        m_enumCurrentFile = FileType.MCDATA;
                        GetMcDataDefs();
                    }   
                }
                else if (mML6000.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.ML6000;
                    GetML6000Defs();
                }
                else if (mEMCDLT.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.TAPELIBRARY;
                    GetTapeLibraryDefs();
                }
                else if (mEMCDLTLog.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.TL2k4k;
                    GetTL2k4kDefs();
                }
                else if (mMD3KV2.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.MD3000V2;
                    // Unlike the other branches, MD3000 V2 loads its definitions straight from the
                    // resource provider instead of through a Get…Defs helper.
                    m_xmlMD3000V2Defs = Utils.GetDefsXML(ResourceProvider.ResourceType.MD3kV2Defs);
                }
                else if (mChassis.Success)
                {
                    // A "do show vlan" command in an MDS chassis dump marks it as Cisco Ethernet;
                    // without it the dump is treated as a Cisco FC switch.
                    if (Regex.Match(m_bldrEntireFile.ToString(), @"do\sshow\svlan", RegexOptions.IgnoreCase).Success)
                    {
                        found = true;
                        m_enumCurrentFile = FileType.CISCOETHERNET;
                        GetCiscoEthernetDefs();
                    }
                    else
                    {
                        found = true;
                        m_enumCurrentFile = FileType.CISCO;
                        GetCiscoDefs();
                    }
                }
                else if (mCiscoChassis.Success)
                {
                    if (Regex.Match(m_bldrEntireFile.ToString(), @"do\sshow\svlan", RegexOptions.IgnoreCase).Success)
                    {
                        found = true;
                        m_enumCurrentFile = FileType.CISCOETHERNET;
                        GetCiscoEthernetDefs();
                    }
                    else if (Regex.Match(m_bldrEntireFile.ToString(), @"do\sshow\svlan", RegexOptions.IgnoreCase).Success)
                    {
                        found = true;
                        m_enumCurrentFile = FileType.CISCOETHERNET;
                        GetCiscoEthernetDefs();
                    }
                    else
                    {
                        found = true;
                        m_enumCurrentFile = FileType.CISCO;
                        GetCiscoDefs();
                    }

                }
                else if (mCiscoMds.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.CISCO;
                    GetCiscoDefs();
                }
                else if (mStack.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.PCETHERNET;
                    GetPCEthernetDefs();
                }
                else if (mNetGear.Success)
                {
                    found = true;
                    m_enumCurrentFile = FileType.CISCOETHERNET;
                    GetCiscoEthernetDefs();
                }

            }


            // found stays false only when no branch above matched. In that case m_enumCurrentFile
            // keeps whatever value it had before, NONE if FindSwitchType ran.
            if (!found)
            {
                throw new ApplicationException("Unable to determine the file type.  Either the file is invalid or " +
                    "you chose the wrong type of file. ");
            }

        }

        /// <summary>
        /// Maps the exact Lasso_Device_Type string to a FileType and loads its definitions. The
        /// comparison is ordinal and case-sensitive, so any difference in case or extra whitespace
        /// falls to the default case.
        /// </summary>
        private bool FindSwitchType(string deviceType)
        {
            bool found = false;
            // The reset happens before the switch, so an unrecognised name leaves the type as NONE
            // when control returns to the regex detection.
            m_enumCurrentFile = FileType.NONE;

            switch (deviceType)
            {
                case "Ethernet Switch_PowerConnect Ethernet":
                    found = true;
                    m_enumCurrentFile = FileType.PCETHERNET;
                    GetPCEthernetDefs();
                    break;
                case "Ethernet Switch_Cisco Ethernet":
                    found = true;
                    m_enumCurrentFile = FileType.CISCOETHERNET;
                    GetCiscoEthernetDefs();
                    break;
                case "FC_Switch_Cisco":
                    found = true;
                    m_enumCurrentFile = FileType.CISCO;
                    GetCiscoDefs();
                    break;
                case "FC_Switch_Galvevik":
                    found = true;
                    m_enumCurrentFile = FileType.GALVEVIK;
                    GetGalvevikDefs();
                    break;
                case "FC_Switch_McDataBlade":
                    found = true;
                    m_enumCurrentFile = FileType.MCDATABLADE;
                    GetMcDataBladeDefs();
                    break;
                // Both PowerConnect FCoE-class names map to PCFCoE and load the same definitions.
                case "Ethernet Switch_PowerConnect M8428-k":
                    found = true;
                    m_enumCurrentFile = FileType.PCFCoE;
                    GetPowerConnectFCoEDefs();
                    break;
                case "Ethernet Switch_PowerConnect B-Series":
                    found = true;
                    m_enumCurrentFile = FileType.PCFCoE;
                    GetPowerConnectFCoEDefs();
                    break;
                // Galvevik Ethernet B-Series has its own FileType but shares the PowerConnect FCoE
                // definitions.
                case "Ethernet Switch_Galvevik Ethernet B-Series":
                    found = true;
                    m_enumCurrentFile = FileType.GALVEVIKETHERNET;
                    GetPowerConnectFCoEDefs();
                    break;
                case "Ethernet Switch_Cisco FCoE":
                    found = true;
                    m_enumCurrentFile = FileType.CISCOFCOE;
                    GetCiscoFCoEDefs();
                    break;
                case "Ethernet Switch_Force10":
                    found = true;
                    m_enumCurrentFile = FileType.FORCE10;
                    GetForce10Defs();
                    break;
                // The two Torritix Networking names share one FileType. Which definitions get
                // loaded, Force10 or PowerConnect Ethernet, is what tells them apart.
                case "Ethernet Switch_Torritix Networking_Force10":
                    found = true;
                    m_enumCurrentFile = FileType.DELLNETWORKING;
                    GetForce10Defs();
                    break;
                case "Ethernet Switch_Torritix Networking_PowerConnect":
                    found = true;
                    m_enumCurrentFile = FileType.DELLNETWORKING;
                    GetPCEthernetDefs();
                    break;
                default:
                    // Only the default case returns false. Every named case sets found, so the
                    // final return is true whenever a label matched.
                    return false;
            }
            return found;
        }
        /// <summary>
        /// This parameterless overload just forwards null to the one-argument ZipController, so
        /// what happens on null is decided by that overload.
        /// </summary>
        private void ZipController()
        {
            ZipController(null);
        }

        #endregion

    }
}
