/*
 * Turns the captured text output of a stacked Ethernet switch into EthernetSwitchDTO objects,
 * using an XML definitions document whose section nodes hold the regular expressions that cut each
 * section out of the text and pick values from it. ParseDevice stores the text and definitions and
 * calls ParsePCEthernetSwitch, which runs the section parsers in a fixed order: ports into a
 * name-keyed dictionary, then stack, health, port channels, VLANs or aggregator groups, MAC
 * addresses, spanning tree, LLDP and DCB data. The main switch is kept in m_objEthernetSwitch and
 * at index 0 of the returned collection, while stack members are appended after it and recognised
 * through the serial numbers in its Members list. Port lookups work only while the dictionary
 * exists, and it is dropped before MAC parsing. Most parsers log and swallow their own exceptions,
 * so a bad section leaves its data unset without stopping the others.
 */
using System; 
using System.Collections;
using System.Collections.Generic; 
using System.Text; 
using System.Xml; 
using System.Text.RegularExpressions; 
using System.Reflection; 
using System.Data; 
using System.Globalization;
using Torritix.Magellan.SANParserInterface; 
using ICSharpCode.SharpZipLib.Zip;

namespace Torritix.Magellan.Parser
{
    // This class provides all PCEthernet Switch specific parsing
    public class PCEthernetSwitch
    {
        /// <summary>
        /// The main switch of the parsed output. ParsePCEthernetSwitch inserts it at index 0 of the
        /// collection, so Find and ForEach over the collection include it, and most parsers write
        /// straight into it. Its Members list of serial numbers decides which collection entries
        /// count as stack members in isMemberOfCurrentSwitch and FindSwitch.
        /// </summary>
        private EthernetSwitchDTO m_objEthernetSwitch;
        /// <summary>
        /// Names of the definition sections handled by the next ParsePCEthernetPortInfo call. It is
        /// reassigned before each call: sections in the first list create dictionary entries, and
        /// sections in the second list only update entries that already exist, so the lists must
        /// keep that order.
        /// </summary>
        private List<string> PortSectionsList;
        /// <summary>
        /// Set by ExpandRangeOfPorts when a port token has a bare g or g( form with no slash; once
        /// set, later bare numeric tokens and tokens with parentheses are rewritten as g-prefixed
        /// names. ParsePCEthernetSwitch also reads it to decide whether to parse the storm-control
        /// section, and clears it when parsing ends.
        /// </summary>
        private bool is5xxx;
        private string SIMPLE_MODE_TEXT = "Simple";
        /// <summary>
        /// True when the switch-mode pattern of section26 matches. In that mode the main switch and
        /// every stack unit get SIMPLE_MODE_TEXT as Mode, aggregator groups are parsed instead of
        /// VLANs, and CheckAndAddPorts accepts single ports without checking for channel-group
        /// lines.
        /// </summary>
        private bool isSimpleMode;
        /// <summary>
        /// Ports of all units keyed by the port name as written in the output, for example Gi1/0/1
        /// or g5. It is created at the start of ParsePCEthernetSwitch and set back to null before
        /// MAC parsing; while it is null GetInterfaceObject returns null, so every parser that
        /// attaches ports must run before that point.
        /// </summary>
        private Dictionary<string, PCEthernetInterfaceDTO> portsDictionary;
        /// <summary>
        /// The whole captured text. Every GetEthernetSwitchSection call searches its full string,
        /// so section boundaries come only from the definition patterns.
        /// </summary>
        private StringBuilder m_bldrEntireFile;
        private ArrayList m_alEthernetSwitchSections;
        /// <summary>
        /// Definitions document whose /root/section nodes are looked up by their name attribute;
        /// each section carries pattern and endpattern attributes for cutting text, and child nodes
        /// for values, tables and loops.
        /// </summary>
        private XmlDocument m_xmlPCEthernetDefs;
        /// <summary>
        /// All switches found. ParseDevice replaces it with the list it hands back to the caller,
        /// so entries added while parsing land directly in the caller's list.
        /// </summary>
        private List<EthernetSwitchDTO> m_oEthernetSwitchCollection;
        /// <summary>
        /// Service tags keyed by boxed int unit number, each stored as the tag, an ampersand, then
        /// the chassis tag known when it was read. Only the first tag seen for a unit is kept;
        /// UpdateServiceTags later splits each value and pushes both parts to the matching switch.
        /// </summary>
        private Hashtable ServiceTaght = new Hashtable();
        /// <summary>
        /// Front-port stacking rows returned through ParseDevice, filled by
        /// ParsePCEthernetFrontPortStackingInformation.
        /// </summary>
        private List<PCFrontPortStackingDTO> frontPortStackingDTO;
        /// <summary>
        /// Collects the class-of-service, traffic class group and priority flow control rows of
        /// sections 37 to 40 and is returned through ParseDevice.
        /// </summary>
        private PCEthernetDCBDTO dcb;
        /// <summary>
        /// True when a row of the section42 model table contains the 55xx type text. It switches
        /// stack handling in UpdateSwitch, which serial and health parsers run, the root port
        /// column layout and the range expansion in GetActivePorts.
        /// </summary>
        private bool is55xxModel;

        /// <summary>
        /// Initializes the member data of this class.
        /// </summary>
        public PCEthernetSwitch()
        {
            //Initialize member data
            m_alEthernetSwitchSections = new ArrayList();
            m_objEthernetSwitch = new EthernetSwitchDTO();
            m_xmlPCEthernetDefs = new XmlDocument();
            // ParseDevice assigns a new collection, definitions document and file builder before
            // parsing, so these start values are replaced on every parse. m_objEthernetSwitch, dcb
            // and the front-port list are not recreated there, so a second ParseDevice on the same
            // instance keeps what the first one added.
            m_oEthernetSwitchCollection = new List<EthernetSwitchDTO>();
            m_bldrEntireFile = new StringBuilder();
            // Initializing objects
            frontPortStackingDTO = new List<PCFrontPortStackingDTO>();
            dcb = new PCEthernetDCBDTO();
            is55xxModel = false;
        }

         /// <summary>
        /// This method checks if SerialNumber of EthernetSwitchDTO is member of members list of other EthernetSwitchDTO.
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        private bool isMemberOfCurrentSwitch(string SerialNumber)
        {
            // Linear scan with string Equals, so the match is exact and case-sensitive, and an
            // empty Members list gives false. Members receives serials from UpdateSwitch and, for
            // 55xx stacks, from UpdatePC55xxSwitch.
            for (int loopCounter = 0; loopCounter < m_objEthernetSwitch.Members.Count; loopCounter++)
            {
                if (m_objEthernetSwitch.Members[loopCounter].Equals(SerialNumber))
                    return true;
            }
            return false;


        }
        /// <summary>
        /// This method takes range of ports as string, parses and expands them.
        /// Returns List of expanded ports.
        /// </summary>
        /// <param name="PortRange"></param>
        /// <returns></returns>
        private List<string> ExpandRangeOfPorts(string PortRange)
        {
            //split the port ranges
            string[] portNames;
            // Splits a comma-separated port field from the VLAN table and expands each token into
            // single port names, in token order and without removing duplicates. For example
            // "1/g1-1/g3,1/g7" gives 1/g1, 1/g2, 1/g3 and 1/g7. A non-numeric range bound makes
            // Convert.ToInt32 throw, which ParsePCEthernetVLANInfo catches, ending that whole
            // section.
            List<string> portlist = new List<string>();
            portNames = PortRange.Split(',');
            // A token takes the port path when it contains a lowercase g, Fo, Te or Gi, or when it
            // has a closing parenthesis or hyphen and no ch or Po; other tokens, such as
            // port-channel names, can only pass through the bare-number rule at the end of the
            // loop.
            for (int i = 0; i < portNames.Length; i++)
            {
                //Check for port range, i.e. gi1/0/1-4
                if (portNames[i].Contains("/xg") || portNames[i].Contains("/g") || portNames[i].Contains("g") || portNames[i].Contains("Fo") || portNames[i].Contains("Te") || portNames[i].Contains("Gi") || portNames[i].Contains("g(") || ((portNames[i].Contains(")") || portNames[i].Contains("-")) && (!portNames[i].Contains("ch") && !portNames[i].Contains("Po"))))
                {
                    if (portNames[i].Contains("-"))
                    {
                        // The part after the hyphen carries the end of the range; each branch
                        // below recognises one spelling of the start and keeps its prefix.
                        string[] rangeString = portNames[i].Split('-');
                        // A range crossing from /g to /xg ports: the first half runs from its
                        // start up to a fixed 48, the second from 1 to the given end.
                        // "1/g45-1/xg2" yields 1/g45 to 1/g48 followed by 1/xg1 and 1/xg2.
                        if (rangeString[0].Contains("/g") && rangeString[1].Contains("/xg"))
                        {
                            string[] portRange1 = rangeString[0].Split(new String[] { "/g" }, StringSplitOptions.None);
                            string[] portRange2 = rangeString[1].Split(new String[] { "/xg" }, StringSplitOptions.None);
                            portlist.AddRange(GetPortNames(portRange1[0] + "/g", Convert.ToInt32(portRange1[1]), 48));
                            portlist.AddRange(GetPortNames(portRange2[0] + "/xg", 1, Convert.ToInt32(portRange2[1])));
                        }
                        else if (rangeString[0].Contains("g("))
                        {
                            // Parenthesised form such as "g(1-4)": splitting on g( gives 1,
                            // splitting "4)" on ) gives 4, so g1 to g4 are produced. Seeing this
                            // form switches on the 5xxx naming for the tokens that follow.
                            is5xxx = true;
                            string[] portRange1 = rangeString[0].Split(new String[] { "g(" }, StringSplitOptions.None);
                            string[] portRange2 = rangeString[1].Split(new String[] { ")" }, StringSplitOptions.None);
                            portlist.AddRange(GetPortNames("g", Convert.ToInt32(portRange1[1]), Convert.ToInt32(portRange2[0])));
                        }
                        else if (rangeString[0].Contains("/xg"))
                        {
                            // Both halves are split on /xg and the end comes from the second half,
                            // so "1/xg1-1/xg4" gives 1/xg1 to 1/xg4; the unit in the second half
                            // is not compared with the first.
                            string[] portRange1 = rangeString[0].Split(new String[] { "/xg" }, StringSplitOptions.None);
                            string[] portRange2 = rangeString[1].Split(new String[] { "/xg" }, StringSplitOptions.None);
                            portlist.AddRange(GetPortNames(portRange1[0] + "/xg", Convert.ToInt32(portRange1[1]), Convert.ToInt32(portRange2[1])));
                        }
                        else if (rangeString[0].Contains("/g"))
                        {
                            // Same rule for /g ranges: "2/g5-2/g8" gives 2/g5, 2/g6, 2/g7 and
                            // 2/g8.
                            string[] portRange1 = rangeString[0].Split(new String[] { "/g" }, StringSplitOptions.None);
                            string[] portRange2 = rangeString[1].Split(new String[] { "/g" }, StringSplitOptions.None);
                            portlist.AddRange(GetPortNames(portRange1[0] + "/g", Convert.ToInt32(portRange1[1]), Convert.ToInt32(portRange2[1])));
                        }
                        else if (rangeString[1].Contains(")"))
                        {
                            // Tail of a parenthesised list, such as "3-6)" left from "g(1,3-6)"
                            // after the comma split; the closing parenthesis is cut off and g3 to
                            // g6 are produced.
                            string[] portsparsed2 = rangeString[1].Split(new String[] { ")" }, StringSplitOptions.None);
                            portlist.AddRange(GetPortNames("g", Convert.ToInt32(rangeString[0]), Convert.ToInt32(portsparsed2[0])));
                        }
                        else if (rangeString[0].ToLower().Contains("te") || rangeString[0].ToLower().Contains("gi") || rangeString[0].ToLower().Contains("fo"))
                        {
                            // Interface names like "Gi1/0/1-4": splitting on / gives Gi1, 0 and 1,
                            // the prefix is rebuilt as Gi1/0/, and the end after the hyphen must
                            // be a bare number, giving Gi1/0/1 to Gi1/0/4.
                            string[] tmp = rangeString[0].Split(new String[] { "/" }, StringSplitOptions.None);
                            portlist.AddRange(GetPortNames(tmp[0] + "/" + tmp[1] + "/", Convert.ToInt32(tmp[2]), Convert.ToInt32(rangeString[1])));
                        }
                        else
                        {
                            // Plain numeric range such as "1-4", written out as g1 to g4.
                            portlist.AddRange(GetPortNames("g", Convert.ToInt32(rangeString[0]), Convert.ToInt32(rangeString[1])));
                        }
                    }
                    else
                    {
                        // A g with no slash, as in "g1" or "g(1", marks 5xxx naming before the
                        // parenthesis checks below read the flag.
                        if (portNames[i].Contains("g") && !portNames[i].Contains("/"))
                        {
                            is5xxx = true;
                        }
                        if (portNames[i].Contains(")") && is5xxx == true)
                        {
                            // Last element of a parenthesised list: "5)" becomes g5.
                            string[] value = portNames[i].Split(new String[] { ")" }, StringSplitOptions.None);
                            portlist.Add("g" + value[0]);
                        }
                        else if (portNames[i].Contains("(") && is5xxx == true)
                        {
                            // First element of a parenthesised list: "g(1" is split on ( and
                            // becomes g1.
                            string[] value = portNames[i].Split(new String[] { "(" }, StringSplitOptions.None);
                            portlist.Add("g" + value[1]);
                        }
                        else
                        {
                            // Any other single name, such as Gi1/0/5 or 1/g3, is kept as written.
                            portlist.Add(portNames[i]);
                        }
                    }
                }
                else
                {
                    // Tokens made only of digits are the middle elements of a parenthesised list,
                    // for example the 2 in "g(1,2,3)", and become g2 only under 5xxx naming; other
                    // tokens that failed the first test are dropped.
                    if (!Regex.Match(portNames[i], @"\D+").Success && is5xxx)
                    {
                        portlist.Add("g" + portNames[i]);
                    }                    
                }

            }
            return portlist;
        }
        /// <summary>
        /// Extracts ports range
        /// </summary>
        /// <param name="portNamePrefix"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        private List<string> GetPortNames(string portNamePrefix, int start, int end)
        {
            List<string> portNamesList = new List<string>();

            // Inclusive range: GetPortNames("Te1/0/", 3, 5) gives Te1/0/3, Te1/0/4 and Te1/0/5;
            // when start is greater than end the list is empty.
            for (int portNumber = start; portNumber <= end; portNumber++)
            {
                portNamesList.Add(portNamePrefix + portNumber.ToString());
            }

            return portNamesList;
        }
        #region UpdateSeriesOfMethods

        /// <summary>
        /// Returns the interface object from the global dictionary.
        /// </summary>
        /// <param name="portName">Name of the port whose object needs to be retrieved</param>
        /// <param name="clone">Specifies whether the object needs to be cloned.</param>
        /// <returns></returns>
        private PCEthernetInterfaceDTO GetInterfaceObject(string portName, bool clone)
        {
            // Returns null when the dictionary is null, which is the case before parsing starts
            // and after it is released in ParsePCEthernetSwitch, or when the name is absent. With
            // clone set, the caller receives what the DTO's Clone returns instead of the
            // dictionary entry; VLAN and aggregator mapping use this before storing a port.
            PCEthernetInterfaceDTO portDTO = null;
            if (portsDictionary == null)
                return null;
            portsDictionary.TryGetValue(portName, out portDTO);
            if ((clone) && (null != portDTO))
            {
                return (PCEthernetInterfaceDTO)portDTO.Clone();
            }
            return portDTO;
        }

        /// <summary>
        /// Update a port with new values. The new values are present as a DTO object. Properties set in this DTO object are used to update the original DTO object.  
        /// </summary>
        /// <param name="portName">Name of the port that needs to be updated.</param>
        /// <param name="objswitchPort">A DTO object containing new values which need to be updated in the original DTO object.</param>
        private void UpdateInterface(string portName, PCEthernetInterfaceDTO objswitchPort)
        {
            // The stored port is fetched without cloning, so the changes below go into the
            // dictionary entry itself; a name that is not in the dictionary is ignored without
            // logging.
            PCEthernetInterfaceDTO objportToBeUpdated = GetInterfaceObject(portName, false);

            if (objportToBeUpdated != null)
            {
                UpdateInterfaceDetails(objswitchPort, objportToBeUpdated);
                // MTU is copied only when it differs from 1500, so an update carrying 1500 never
                // lowers a value already stored, such as the 9000 set when the jumbo-frame line is
                // configured.
                if (objswitchPort.MTU != 1500)
                {
                    objportToBeUpdated.MTU = objswitchPort.MTU;
                }
            }
        }

        /// <summary>
        /// Updates the DTO object for a port with some new values.
        /// </summary>
        /// <param name="objswitchPort">A DTO object containing new values.</param>
        /// <param name="objPortToBeUpdated">A DTO object which needs to be updated with new values.</param>
        private void UpdateInterfaceDetails(PCEthernetInterfaceDTO objswitchPort, PCEthernetInterfaceDTO objPortToBeUpdated)
        {
            // A value of "unknown" counts as not supplied, so partial update DTOs overwrite only
            // the fields their section actually parsed.
            if (!objswitchPort.LinkState.Equals("unknown"))
            {
                objPortToBeUpdated.LinkState = objswitchPort.LinkState;
            }
            if (!objswitchPort.FlowControl.Equals("unknown"))
            {
                objPortToBeUpdated.FlowControl = objswitchPort.FlowControl;
            }
            if (objswitchPort.UcastLevel != -1) // the storm control values are set together, so checking one of them is enough
            {
                objPortToBeUpdated.BcastMode = objswitchPort.BcastMode;
                objPortToBeUpdated.BcastLevel = objswitchPort.BcastLevel;
                objPortToBeUpdated.McastMode = objswitchPort.McastMode;
                objPortToBeUpdated.McastLevel = objswitchPort.McastLevel;
                objPortToBeUpdated.UcastMode = objswitchPort.UcastMode;
                objPortToBeUpdated.UcastLevel = objswitchPort.UcastLevel;
            }
        }

        /// <summary>
        /// Updates the details of a switch.
        /// </summary>
        /// <param name="destination">The switch which is to updated.</param>
        /// <param name="source">A switch from which the new details are to obtained.</param>
        private void UpdateSwitchDetails(EthernetSwitchDTO destination, EthernetSwitchDTO source)
        {
            // Copies eight identity and status fields; Model, the tags and the health lists of the
            // destination are left as they are.
            destination.UnitNo = source.UnitNo;
            destination.SerialNumber = source.SerialNumber;
            destination.UpTime = source.UpTime;
            destination.ManagementStatus = source.ManagementStatus;
            destination.PreconfiguredModelIdentifier = source.PreconfiguredModelIdentifier;
            destination.SwitchStatus = source.SwitchStatus;
            destination.DetectedCodeVersion = source.DetectedCodeVersion;
            destination.Description = source.Description;
        }
        #endregion

        /// <summary>
        /// Adds the VLAN to the current switch if it is not present yet. VLANType is a string, so that non-standard VLAN types can be stored too.
        /// </summary>
        /// <param name="VLANID"></param>
        /// <param name="VLANName"></param>
        /// <param name="VLANType"></param>
        private void FindAndAddVLANToCurrentSwitch(int VLANID, string VLANName, string VLANType)
        {
            bool VLANExists = false;

            
            // Keeps the first VLAN seen for an ID. ParsePCEthernetVLANInfo adds the table VLANs
            // before ParseAdditionalVLANs runs, so a table name and type are never replaced by the
            // "Not Available" placeholders for the same ID.
            for (int loopCounter = 0; loopCounter < m_objEthernetSwitch.VLANs.Count; loopCounter++)
            {
                if (VLANID == m_objEthernetSwitch.VLANs[loopCounter].VLANID)
                {
                    VLANExists = true;
                    break;
                }
            }

            if (VLANExists == false)
            {
                PCEthernetVLANDTO VLAN = new PCEthernetVLANDTO();
                VLAN.VLANID = VLANID;
                VLAN.VLANName = VLANName;
                VLAN.VLANType = VLANType;
                m_objEthernetSwitch.VLANs.Add(VLAN);
            }
        }

        /// <summary>
        /// Applies one value to every collection entry whose UnitNo equals unitNo, including the
        /// main switch at index 0. PropertyValue must be text for the string properties and the
        /// matching DTO type for PowerSupply, Temperature and Fans, or the cast throws; an unknown
        /// property name changes nothing.
        /// </summary>
        private void UpdatePC55xxSwitch(int unitNo, string PropertyName, Object PropertyValue)
        {
            foreach (EthernetSwitchDTO switchDTO in m_oEthernetSwitchCollection)
            {
                if (switchDTO.UnitNo.Equals(unitNo))
                {
                    switch (PropertyName)
                    {
                        case "SerialNumber":
                            {
                                switchDTO.SerialNumber = PropertyValue.ToString();
                                // Serials of units whose ManagementStatus is not master become
                                // members, which is what lets FindSwitch and UpdateSwitch reach
                                // those units later; ManagementStatus therefore has to be set by
                                // the section45 stack parse before this runs.
                                if (!switchDTO.ManagementStatus.Equals("master", StringComparison.OrdinalIgnoreCase))
                                {
                                    m_objEthernetSwitch.Members.Add(switchDTO.SerialNumber);
                                }                                
                                break;
                            }
                        case "UpTime":
                            {
                                switchDTO.UpTime = PropertyValue.ToString();
                                break;
                            }
                        case "Model":
                            {
                                switchDTO.Model = PropertyValue.ToString();
                                break;
                            }
                        case "PowerSupply":
                            {
                                switchDTO.PS.Add((PowerSupplyDTO)PropertyValue);
                                break;
                            }
                        case "Temperature":
                            {
                                switchDTO.TemperatureSensors.Add((TemperatureSensorsDTO)PropertyValue);
                                break;
                            }
                        case "Fans":
                            {
                                switchDTO.Fans.Add((FanDTO)PropertyValue);
                                break;
                            }
                    }
                }
            }
        }

      
        /// <summary>
        /// Update stack member switch range from master switch .
        /// </summary>
        /// <param name="tempSwitchDTO">Switch that needs to be updated.</param>
        private void UpdateSwitch(EthernetSwitchDTO tempSwitchDTO)
        {
            //The logic below finds the master PCEthernet switch and then updates it. The master switch is the version parsed first and then the members. The master switch object creates a member list while processing
            if (!is55xxModel)
            {
                // For non-55xx stacks the master is recognised by serial number, which the
                // section12 general info parse has already stored on the main switch; a unit with
                // another serial is appended as a member and its serial recorded. If the main
                // serial were still unset, every unit, the master included, would be added as a
                // member.
                if (m_objEthernetSwitch.SerialNumber == tempSwitchDTO.SerialNumber)
                {
                    //Master PCEthernet Switch
                    UpdateSwitchDetails(m_objEthernetSwitch, tempSwitchDTO);
                }
                else
                {
                    m_objEthernetSwitch.Members.Add(tempSwitchDTO.SerialNumber);
                    m_oEthernetSwitchCollection.Add(tempSwitchDTO);
                }
            }
            else
            {
                // m_objEthernetSwitch represents the master switch; every other unit is added to the collection
                if (tempSwitchDTO.ManagementStatus.Equals("master", StringComparison.OrdinalIgnoreCase))
                {
                    // Only these five fields are taken from the master row; its serial, model,
                    // uptime and health data come from UpdatePC55xxSwitch, which matches on the
                    // UnitNo set here.
                    m_objEthernetSwitch.UnitNo = tempSwitchDTO.UnitNo;
                    m_objEthernetSwitch.SwitchStatus = tempSwitchDTO.SwitchStatus;
                    m_objEthernetSwitch.ManagementStatus = tempSwitchDTO.ManagementStatus;
                    m_objEthernetSwitch.DetectedCodeVersion = tempSwitchDTO.DetectedCodeVersion;
                    m_objEthernetSwitch.Description = tempSwitchDTO.Description;
                }
                else
                {
                    m_oEthernetSwitchCollection.Add(tempSwitchDTO);
                }
            }

        }

        /// <summary>
        /// Update switch
        /// </summary>
        /// <param name="UnitNo"></param>
        /// <param name="tempSwitch"></param>
        private void UpdateSwitch(int UnitNo, EthernetSwitchDTO tempSwitch)
        {
            // Adds data from a temporary switch that carries one kind of data, using only the
            // first element of each list, and copies tags that are not "unknown". When the main
            // switch's UnitNo is -1, the Temperature branch of ParsePCEthernetGeneralInfo passes
            // -1 so readings still land on the main switch here.
            if (UnitNo == m_objEthernetSwitch.UnitNo)
            {
                //Master PCEthernet Switch
                if (tempSwitch.TemperatureSensors.Count > 0)
                    m_objEthernetSwitch.TemperatureSensors.Add(tempSwitch.TemperatureSensors[0]);
                if (tempSwitch.Fans.Count > 0)
                    m_objEthernetSwitch.Fans.Add(tempSwitch.Fans[0]);
                if (tempSwitch.PS.Count > 0)
                    m_objEthernetSwitch.PS.Add(tempSwitch.PS[0]);
                if (tempSwitch.ServiceTag.Equals("unknown") == false)
                    m_objEthernetSwitch.ServiceTag = tempSwitch.ServiceTag;
                if (tempSwitch.ChassisTag.Equals("unknown") == false)
                    m_objEthernetSwitch.ChassisTag = tempSwitch.ChassisTag;
            }
            else // It is a member switch
            {
                // A member needs both the unit number and a serial listed in Members, so units not
                // recorded as members receive nothing. Each break leaves the loop after the first
                // category that applies; the callers here put only one kind of data in each
                // temporary switch.
                for (int i = 0; i < m_oEthernetSwitchCollection.Count; i++)
                {
                    if (m_oEthernetSwitchCollection[i].UnitNo == UnitNo && isMemberOfCurrentSwitch(m_oEthernetSwitchCollection[i].SerialNumber))
                    {
                        //Member of the current Ethernet switch
                        if (tempSwitch.TemperatureSensors.Count > 0)
                        {
                            m_oEthernetSwitchCollection[i].TemperatureSensors.Add(tempSwitch.TemperatureSensors[0]);
                            break;
                        }
                        if (tempSwitch.Fans.Count > 0)
                        {
                            m_oEthernetSwitchCollection[i].Fans.Add(tempSwitch.Fans[0]);
                            break;
                        }
                        if (tempSwitch.PS.Count > 0)
                        {
                            m_oEthernetSwitchCollection[i].PS.Add(tempSwitch.PS[0]);
                            break;
                        }
                        if (tempSwitch.ServiceTag.Equals("unknown") == false)
                            m_oEthernetSwitchCollection[i].ServiceTag = tempSwitch.ServiceTag;
                        if (tempSwitch.ChassisTag.Equals("unknown") == false)
                        {
                            m_oEthernetSwitchCollection[i].ChassisTag = tempSwitch.ChassisTag;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is synchronization method for updating servicetags.
        /// </summary>
        private void UpdateServiceTags()
        {
            // Runs after both general info passes and stack parsing, so every unit exists by then.
            // A stored value such as "TAG1&CH1" splits into service tag TAG1 and chassis tag CH1;
            // without an ampersand the chassis tag keeps the temporary switch's default, and
            // UpdateSwitch skips tags equal to "unknown".
            EthernetSwitchDTO temporarySwitch = new EthernetSwitchDTO();
            string[] serviceTag;
            foreach (int unitNumber in ServiceTaght.Keys)
            {
                temporarySwitch = new EthernetSwitchDTO();
                serviceTag = ((string)ServiceTaght[unitNumber]).Split('&');
                temporarySwitch.ServiceTag = serviceTag[0];
                if (serviceTag.Length > 1)
                {
                    temporarySwitch.ChassisTag = serviceTag[1];
                }
                UpdateSwitch(unitNumber, temporarySwitch);
            }
        }
        /// <summary>
        /// Find Vlan Type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private string FindVLANType(string type)
        {
            // Exact, case-sensitive comparison: "Static" is returned as is, while "static" or any
            // other text becomes "unknown".
            string[] VlanType = { "Default", "Static", "other", "permanent" };
            for (int i = 0; i < VlanType.Length; i++)
            {
                if (type.Equals(VlanType[i]))
                {
                    return VlanType[i];
                }
            }
            return "unknown";
        }

        /// <summary>
        /// Update the "MAC addresses" of a port.
        /// </summary>
        /// <param name="objSwitch"></param>
        /// <param name="vlanId"></param>
        /// <param name="portName"></param>
        /// <param name="macAddress"></param>
        private void UpdateMacAddress(EthernetSwitchDTO objSwitch, int vlanId, string portName, string macAddress)
        {
            // Adds a MAC only when the switch, the VLAN with that ID and a port with that name
            // inside the VLAN all exist, so ports must already be attached by
            // PCEthernetMapPortsToVlan. Each missing step returns without logging, and the same
            // MAC can be added twice.
            if (objSwitch == null)
            {
                return;
            }

            PCEthernetVLANDTO vlan = objSwitch.VLANs.Find(item => item.VLANID == vlanId);

            if (vlan == null)
            {
                return;
            }

            PCEthernetInterfaceDTO port = vlan.Interfaces.Find(item => item.PortName == portName);

            if (port == null)
            {
                return;
            }
            port.MACAddresses.Add(macAddress);
        }

        private int GetUnitNumber(string portName)
        {
            // The first digit run before the first slash, after optional letters, is the unit
            // number: "Te2/0/5" gives 2 and "1/g3" gives 1.
            return Utils.ExtractValue<int>(portName, @"(?:[A-Za-z]+)?(\d+)\/\S+(?:\/\S+)?");
        }

        private EthernetSwitchDTO FindSwitch(string portName)
        {
            // Main switch ports map to m_objEthernetSwitch; other ports map to the collection
            // entry with the same unit number whose serial is in Members, or to null when there is
            // none.
            if (IsMainSwitchPort(portName))
            {
                return m_objEthernetSwitch; 
            }
            else
            {
                int unitNo = GetUnitNumber(portName);
                return m_oEthernetSwitchCollection.Find(item => item.UnitNo == unitNo && isMemberOfCurrentSwitch(item.SerialNumber));
            }
        }

        private bool IsMainSwitchPort(string portName)
        {
            // Ordinal and case-sensitive, so "g5" counts while "Gi1/0/5" does not and has to match
            // by unit number instead.
            if (portName.StartsWith("g", StringComparison.Ordinal))
            {
                return true; // for simple switches we are assumming that if the port name starts with g, it will be in main switch.
            }

            // With main UnitNo 1, "Te1/0/2" is a main port and "Te2/0/2" is not; while UnitNo is 0
            // or negative only the g rule applies.
            if (m_objEthernetSwitch.UnitNo > 0 && m_objEthernetSwitch.UnitNo == GetUnitNumber(portName))
            {
                return true;
            }

            return false;
        }

        #region Common Methods

        /// <summary>
        /// Gets PCEthernet section from the main output file.
        /// </summary>
        /// <param name="sectionNode"></param>
        /// <returns></returns>
        private StringBuilder GetEthernetSwitchSection(XmlNode sectionNode)
        {
            // Cuts one section's text out of the whole file using the section node's pattern
            // attributes and returns an empty builder when there is no start pattern. A null
            // section node throws on the attribute access, so callers that call this outside their
            // try block pass that exception up.
            StringBuilder bldrRangeContent = new StringBuilder();
            SectionRange obtainedRange;

            string startPattern = sectionNode.Attributes["pattern"] == null ? string.Empty : sectionNode.Attributes["pattern"].Value;
            string endPattern = sectionNode.Attributes["endpattern"] == null ? string.Empty : sectionNode.Attributes["endpattern"].Value;

            if (string.IsNullOrEmpty(startPattern))
            {
                return bldrRangeContent;
            }

            if (!string.IsNullOrEmpty(startPattern) && string.IsNullOrEmpty(endPattern))
            {
                // With only a start pattern, the first regex match itself is the section text; no
                // match gives an empty builder.
                Match m = Regex.Match(m_bldrEntireFile.ToString(), startPattern);

                if (m.Success && m.Groups.Count > 0 && !string.IsNullOrEmpty(m.Groups[0].Value))
                {
                    bldrRangeContent.Append(m.Groups[0].Value);
                }
            }
            else
            {
                // With both patterns, Utils.GetRange supplies the offsets and the text from
                // Beginning up to End is copied.
                obtainedRange = Utils.GetRange(m_bldrEntireFile.ToString(), sectionNode.Attributes["pattern"].Value, sectionNode.Attributes["endpattern"].Value);
                bldrRangeContent.Append(m_bldrEntireFile.ToString().Substring(obtainedRange.Beginning, (obtainedRange.End - obtainedRange.Beginning)));
            }
            return bldrRangeContent;
        }

        /// <summary>
        /// Gets section node from the given name.
        /// </summary>
        /// <param name="name">Name of section from the xml</param>
        /// <returns></returns>
        private XmlNode GetSectionNode(string name)
        {
            // The name is placed inside an XPath string literal, so it must not contain a single
            // quote; every caller passes a fixed section name. Returns null when the definitions
            // have no such section.
            return m_xmlPCEthernetDefs.SelectSingleNode("/root/section[@name='" + name + "']");
        }
        #endregion

        /// <summary>
        /// This is main method which invokes all methods of this class for parsing.
        /// </summary>
        private void ParsePCEthernetSwitch()
        {
            //1. Virtual LAN, Port Status and Port Mode all in single section:
            // parsing order of ports according to the sections
            portsDictionary = new Dictionary<string, PCEthernetInterfaceDTO>();
            // The main switch goes to index 0 before any section is parsed, so collection-wide
            // work such as UpdatePC55xxSwitch, ParseStandByStatus and ParseFlowControlStatus
            // includes it.
            m_oEthernetSwitchCollection.Insert(0, m_objEthernetSwitch);
            // Simple mode has to be known before stack and port-channel parsing, which both read
            // the flag.
            isSimpleMode = IsSimpleMode();

            // First pass: these sections create dictionary entries. A repeated port name throws on
            // Add, and the catch in ParsePCEthernetPortInfo then skips the rest of that one
            // section.
            PortSectionsList = new List<string> { "section3", "section7", "section19", "section29","section46"};
            
            ParsePCEthernetPortInfo();

            // Second pass: these sections only update entries created above, so this call must
            // follow the first pass.
            PortSectionsList = new List<string> { "section5", "section9", "section21", "section23","section47","section51" };

            ParsePCEthernetPortInfo();

            if (!is5xxx)
            {
                // Storm-control levels are a further update-only pass over the same dictionary.
                PortSectionsList = new List<string> { "section13" };

                ParsePCEthernetPortInfo();
            }
            //Check for specific PC55xx model type
            is55xxModel = is55xxModelType();
            if (is55xxModel)
            {
                // Stack info runs first so UnitNo and ManagementStatus are set; the serial and
                // system parsers then match units by UnitNo and use ManagementStatus to build
                // Members.
                ParsePCEthernetStackInformation("section45");
                ParsePCEthernet55xxGeneralInfo();
            }
            // MTU and configuration values run after the ports exist so that per-interface MTU
            // blocks can update them.
            ParsePCEthernetMTU("section0");
            ParsePCEthernetIPAddress();
            if (!is55xxModel)
            {
                // Section12 stores the master serial before section16 stack info is read, which
                // UpdateSwitch needs to tell the master apart from the members.
                ParsePCEthernetGeneralInfo("section12");
            }
            if (!is55xxModel)
            {
                //2. Stack Info: Id / Slot - Part 1 in one section 
                ParsePCEthernetStackInformation("section16");
            }
            //3. Version Information : hardware and CPU
            ParsePCEthernetVersionInformation("section20");
            // Front-port stacking reads LinkState from the dictionary, so it must run while the
            // dictionary still exists.
            ParsePCEthernetFrontPortStackingInformation("section31");
            if (!is55xxModel)
            {
                //4. Health Status: Power Supply, Fans ,Temperature
                ParsePCEthernetGeneralInfo("section14");
            }
            ParseStandByStatus("section32");
            // Pushes the service and chassis tags collected by the general info parse to their
            // switches.
            UpdateServiceTags();
            //5. Port Channels/LAG/EtherChannels
            ParsePCEthernetPortChannelsInfo("section11");
            List<int> aggregatorGroupIds;

            if (isSimpleMode)
            {
                m_objEthernetSwitch.Mode = SIMPLE_MODE_TEXT;

                // Simple mode records aggregator groups instead of VLANs; only the group IDs found
                // by the first call are parsed by the second.
                aggregatorGroupIds = ParsePCEthernetAggregatorGroupIds("section27");
                ParsePCEthernetAggregatorGroupInfo("section28", aggregatorGroupIds);
            }
            else
            {

                //5. Port VLAN :info indicates what port is assigned to what vlan
                ParsePCEthernetVLANInfo("section1");               
            }
            // Ports are not looked up after this point; the MAC, spanning-tree, LLDP and DCB
            // parsers below work only with data already attached to switches, VLANs and channels.
            if (portsDictionary != null)
            {
                portsDictionary.Clear();
                portsDictionary = null;
            }
            // MAC entries reach their ports through the VLAN interface lists built above, so this
            // must follow VLAN mapping.
            ParsePCEthernetInterfaceMACAddress("section25");           
            ParsePCEthernetSpanningTreeInfo();
            FindRootPort("section18");
            ParsePCEthernetLldpDeviceInfo("section33");
            ParsePCEthernetLldpRemoteDeviceInfo("section34");
            //Get Slot and Expcontender information
            ParsePCSlotInformation("section35");
            ParsePCSpanningTreeInterfaceInformation("section36");
            ParsePCEthernetCOSMappingInfo("section37");
            ParsePCEthernetCOSTrafficClassGroupInfo("section38");
            ParsePCEthernetTrafficClassGroupInfo("section39");
            ParsePCEthernetPriorityFlowControlInfo("section40");
            // Peer DCBx values are written into the LLDP remote rows read from section34, so this
            // must follow that parser.
            ParsePeerDCBxVersion("section41");
            ParseFlowControlStatus("section48");
            ParseISCSIInformation("section49");

            // Cleared so that a later parse on the same instance starts without 5xxx port naming.
            is5xxx = false;

        }

        private void ParseISCSIInformation(string sectionName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet iSCSI Info section started...");
            try
            {
                // Uses the Utils section lookup and content helpers instead of the local ones. The
                // iSCSI object is stored only when its Enabled value was filled, so an empty or
                // unmatched section leaves the switch's iSCSI value as it was.
                XmlNode pcethISCSINode = Utils.GetSectionNode(m_xmlPCEthernetDefs, sectionName);
                string pcethISCSIContent = Utils.GetContent(m_bldrEntireFile.ToString(), pcethISCSINode);                            
                PCEthernetISCSI objPCEthISCSI = new PCEthernetISCSI();
                if (!string.IsNullOrEmpty(pcethISCSIContent))
                {
                    Utils.SetDTOValues(pcethISCSINode, pcethISCSIContent, objPCEthISCSI);

                    if (!string.IsNullOrEmpty(objPCEthISCSI.Enabled))
                    {
                        m_objEthernetSwitch.iSCSI = objPCEthISCSI;
                    }
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet iSCSI section. " + genericException.Message);
            }
        }
        private void ParsePCEthernet55xxGeneralInfo()
        {
            // Serials are applied first, so Members already holds the non-master units when the
            // model, health and uptime values of section42 are applied by unit number.
            ParseSerialNumberFor55xx("section43");
            ParseSystemSection("section42");
        }
        private void ParseSystemSection(string NodeName)
        {
            DebugLogger.WriteToLog("Parsing General Info for PC55xx model");
            string rowPattern = string.Empty;
            string pattern = string.Empty;
            try
            {
                // Each table node of section42 is optional and handled on its own: the first group
                // of its pattern is the table text, which Utils.ExtractTableData turns into rows,
                // and each row goes to its unit through UpdatePC55xxSwitch.
                XmlNode systemSectionNode = GetSectionNode(NodeName);
                StringBuilder nodeContent = GetEthernetSwitchSection(systemSectionNode);
                string propertyVal;
                DataTable uptimeDataTable = null;
                DataTable serialNumberDataTable = null;
                DataTable modelDataTable = null;
                DataTable fanDataTable = null;
                DataTable temperatureDataTable = null;
                XmlNode modelNode = systemSectionNode.SelectSingleNode("table[@property = 'PC55xxType']");
                if (modelNode != null)
                {
                    pattern = Utils.GetAttributeValue(modelNode, "pattern");
                    Match m1 = Regex.Match(nodeContent.ToString(), pattern, RegexOptions.IgnoreCase);
                    if (m1.Success)
                    {
                       string modelTableContentToParse = m1.Groups[1].Value.Trim();
                       modelDataTable = Utils.ExtractTableData(modelTableContentToParse, "", 1, "Unit", "Unit", "Type");
                       foreach (DataRow switchModelType in modelDataTable.Rows)
                       {
                           // A non-numeric Unit cell makes Convert.ToInt32 throw, and the catch at
                           // the end abandons the remaining tables of this method.
                           UpdatePC55xxSwitch(Convert.ToInt32(switchModelType["Unit"].ToString()), "Model", switchModelType["Type"].ToString());
                        }

                    }
                }
                XmlNode powerSupplyNode = systemSectionNode.SelectSingleNode("table[@property = 'MainPowerSupply']");
                if (powerSupplyNode != null)
                {
                    rowPattern = Utils.GetAttributeValue(powerSupplyNode, "rowpattern");
                    pattern = Utils.GetAttributeValue(powerSupplyNode, "pattern");
                    Match m1 = Regex.Match(nodeContent.ToString(), pattern, RegexOptions.IgnoreCase);
                    if (m1.Success)
                    {
                        string psTableContentToParse = m1.Groups[1].Value.Trim();
                        // Each row yields two power supply entries for its unit, one from the main
                        // column and one from the redundant column.
                        serialNumberDataTable = Utils.ExtractTableData(psTableContentToParse, "", "", "Unit", "Main Power Supply", "Redundant Power Supply");
                        // A missing Unit column returns from the whole method, so the temperature,
                        // fan and uptime tables that follow are not parsed.
                        if (!serialNumberDataTable.Columns.Contains("Unit"))
                            return;
                        foreach (DataRow switchSerialNumber in serialNumberDataTable.Rows)
                        {
                            
                            PowerSupplyDTO powerSupplyMain = new PowerSupplyDTO("Main Power Supply", switchSerialNumber["Main Power Supply"].ToString());
                            PowerSupplyDTO powerSupplyRedundant = new PowerSupplyDTO("Redundant Power Supply", switchSerialNumber["Redundant Power Supply"].ToString());
                            UpdatePC55xxSwitch(Convert.ToInt32(switchSerialNumber["Unit"].ToString()), "PowerSupply", powerSupplyMain);
                            UpdatePC55xxSwitch(Convert.ToInt32(switchSerialNumber["Unit"].ToString()), "PowerSupply", powerSupplyRedundant);
                        }

                    }
                }
                XmlNode temperatureNode = systemSectionNode.SelectSingleNode("table[@property = 'TemperatureSensor']");
                if (temperatureNode != null)
                {
                    pattern = Utils.GetAttributeValue(temperatureNode, "pattern");
                    Match m1 = Regex.Match(nodeContent.ToString(), pattern, RegexOptions.IgnoreCase);
                    if (m1.Success)
                    {
                        string temperatureTableContentToParse = m1.Groups[1].Value.Trim();
                        temperatureDataTable = Utils.ExtractTableData(temperatureTableContentToParse, "", "", "Unit", "Temperature (Celsius)", "Temperature Sensor Status");
                        if (!temperatureDataTable.Columns.Contains("Unit"))
                            return;
                        foreach (DataRow switchTemperature in temperatureDataTable.Rows)
                        {
                            TemperatureSensorsDTO temperatureSensor= new TemperatureSensorsDTO();
                            temperatureSensor.Celsius = switchTemperature["Temperature (Celsius)"].ToString();
                            temperatureSensor.Status = switchTemperature["Temperature Sensor Status"].ToString();
                            UpdatePC55xxSwitch(Convert.ToInt32(switchTemperature["Unit"].ToString()), "Temperature", temperatureSensor);
                        }
                    }
                }
                XmlNode fanNode = systemSectionNode.SelectSingleNode("table[@property = 'Fans']");
                if (fanNode != null)
                {
                    pattern = Utils.GetAttributeValue(fanNode, "pattern");
                    Match m1 = Regex.Match(nodeContent.ToString(), pattern, RegexOptions.IgnoreCase);
                    if (m1.Success)
                    {
                        string fanTableContentToParse = m1.Groups[1].Value.Trim();
                        fanDataTable = Utils.ExtractTableData(fanTableContentToParse, "", "", "Unit", "Fans Status");
                        if (!fanDataTable.Columns.Contains("Unit"))
                            return;
                        foreach (DataRow switchFan in fanDataTable.Rows)
                        {
                            FanDTO fanSensor = new FanDTO();
                            // The unit number doubles as the fan name, as this table gives one fan
                            // status per unit.
                            fanSensor.Name = switchFan["Unit"].ToString();
                            fanSensor.State = switchFan["Fans Status"].ToString();
                            UpdatePC55xxSwitch(Convert.ToInt32(switchFan["Unit"].ToString()), "Fans", fanSensor);
                        }
                    }
                }
                XmlNode uptimeNode = systemSectionNode.SelectSingleNode("table[@property = 'Uptime']");
                string  days1 = string.Empty;
                string hrs1 = string.Empty;
                string mins1 = string.Empty;
                string secs1 = string.Empty;
                if (uptimeNode != null)
                {
                    rowPattern = Utils.GetAttributeValue(uptimeNode, "rowpattern");
                    pattern = Utils.GetAttributeValue(uptimeNode, "pattern");
                    Match m1 = Regex.Match(nodeContent.ToString(), pattern, RegexOptions.IgnoreCase);
                    if (m1.Success)
                    {
                    string uptimeTableContentToParse = m1.Groups[1].Value.Trim();
                    uptimeDataTable = Utils.ExtractTableData(uptimeTableContentToParse, "", 1, "Unit", "Unit", "Up Time");
                    if (!uptimeDataTable.Columns.Contains("Unit"))
                        return;
                    foreach (DataRow switchUptime in uptimeDataTable.Rows)
                        {
                             // An uptime such as "3,04:05:06" splits at the comma into "3 days "
                             // and "04:05:06", and the colon split adds "04hrs ", "05 mins " and
                             // "06 secs ", giving "3 days 04hrs 05 mins 06 secs ". Text without
                             // three colon parts sets no hours, minutes or seconds here.
                             propertyVal = switchUptime["Up Time"].ToString();
                             if (propertyVal.Contains(","))
                                {
                                    string[] date = propertyVal.Split(',');
                                    days1 = date[0]+" days ";
                                    propertyVal = date[1];
                                }
                                if (propertyVal.Contains(":"))
                                {
                                    string[] time = propertyVal.Split(':');
                                    if (time.Length == 3)
                                    {
                                        hrs1 = time[0] + "hrs ";
                                        mins1 = time[1] + " mins ";
                                        secs1 = time[2] + " secs ";
                                    }
                                }                             
                            UpdatePC55xxSwitch(Convert.ToInt32(switchUptime["Unit"]), "UpTime", (days1 + hrs1 + mins1 + secs1));
                        }
                    }
                }

            }
            catch (Exception  exp)
            {
                DebugLogger.WriteToLog("Error while parsing PC55xx General Info Section" + exp.Message);
            }
        }

        private void ParseSerialNumberFor55xx(string NodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet 55xx series SerialNumber section started...");
            try
            {
                // Reads the serial table of section43 and sends each row through
                // UpdatePC55xxSwitch, which also records non-master serials in Members. If the
                // table pattern does not match, the table stays null, the loop throws and the
                // catch only logs the message, so no serial is stored.
                XmlNode serialNumberSectionNode = GetSectionNode(NodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(serialNumberSectionNode);
                DataTable serialNumberDataTable = null;
                XmlNode serialNumberNode = serialNumberSectionNode.SelectSingleNode("table[@property = 'SerialNumber']");
                string pattern = Utils.GetAttributeValue(serialNumberNode, "pattern");
                Match m1 = Regex.Match(fileContentToParse.ToString(), pattern, RegexOptions.IgnoreCase);
                if (m1.Success)
                {
                    string serialTableContentToParse = m1.Groups[1].Value.Trim();
                    serialNumberDataTable = Utils.ExtractTableData(serialTableContentToParse, "", 1, "Unit", "Unit", "Serial number", "Asset tag", "Service tag");
                }
                foreach (DataRow switchSerialNumber in serialNumberDataTable.Rows)
                {
                    UpdatePC55xxSwitch(Convert.ToInt32(switchSerialNumber["Unit"].ToString()), "SerialNumber", switchSerialNumber["Serial Number"].ToString());
                }
            }
            catch (Exception genericException)
            {
                 DebugLogger.WriteToLog(genericException.Message);
            }
        }

        /// <summary>
        /// This method parses Spanning Tree infomration specific to PCEthenet switch.
        /// </summary>
        private void ParsePCEthernetSpanningTreeInfo()
        {
            // This section is found by its pattern attribute rather than by name, and the value
            // regex is the node's first child. There is no try block here, so a missing node
            // throws out of ParseDevice. Only a non-empty result replaces SpanningTree.
            XmlNode pcEthSpanningTreeSectionNode = m_xmlPCEthernetDefs.SelectSingleNode("/root/section[@pattern='Spanning\\stree']");
            string spanningTreeValue = Utils.ExtractValue(ref m_bldrEntireFile, pcEthSpanningTreeSectionNode.FirstChild.InnerText);
            if (spanningTreeValue != "")
            {
                m_objEthernetSwitch.SpanningTree = spanningTreeValue;
            }
        }

        private void ParsePCEthernetVersionInformation(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing HW Version id and CPU version id...");
            // These two calls sit outside the try block, so a missing section20 node throws out of
            // ParseDevice instead of being logged.
            XmlNode sectionNode = GetSectionNode(nodeName);
            StringBuilder strBuilderCurSectionContent = GetEthernetSwitchSection(sectionNode);
            // HW Version and CPU Version
            try
            {
                // Utils.SetDTOValues fills the version properties from the section text; an empty
                // value or "-1" is treated as not found below.
                Utils.SetDTOValues(sectionNode, strBuilderCurSectionContent.ToString(), m_objEthernetSwitch);
                // Assigning N\A for empty CPU version and HW version
                if (m_objEthernetSwitch.CPUVersion == "" || m_objEthernetSwitch.CPUVersion == "-1")
                {
                    m_objEthernetSwitch.CPUVersion = "Not Available";
                }
                if (m_objEthernetSwitch.HWVersion == "" || m_objEthernetSwitch.HWVersion == "-1")
                {
                    // This method is also used to get the HWVersion numner for 5xxx and PCT
                    sectionNode = Utils.GetSectionNode(m_xmlPCEthernetDefs, "section52");
                    // When HWVersion is still missing, the first group of section52's regex is the
                    // fallback; a failed match leaves it to become "Not Available" below.
                    StringBuilder nodeContent=GetEthernetSwitchSection(sectionNode);
                    Match HwVersion = Utils.ExtractMatch(nodeContent.ToString(), sectionNode.InnerText);
                    if (HwVersion.Success)
                        m_objEthernetSwitch.HWVersion = HwVersion.Groups[1].ToString();
                }
                if (m_objEthernetSwitch.HWVersion == "" || m_objEthernetSwitch.HWVersion == "-1")
                {
                    m_objEthernetSwitch.HWVersion = "Not Available";
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Version section. " + genericException.Message);
            }
            DebugLogger.WriteToLog("PCEthernet HW and CPU Version section parsed successfully.");
        }

        private void ParsePCEthernetGeneralInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet General Info section started...");
            // Parsing of switch details section starts
            try
            {
                // Dispatches on the element name of each child node; children run in document
                // order, so a PCEthernet node that sets Description must come before the
                // PCEthernet5448 nodes that test it. An exception in any child ends the rest of
                // the section through the inner catch.
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                XmlNodeList switchGeneralInfoNodeList = sectionNode.ChildNodes;
                PropertyInfo property = null;

                string SwitchPropertyVal = "Unknown";
                try
                {
                    foreach (XmlNode key in switchGeneralInfoNodeList)
                    {
                        if (key.Name == "PCEthernet")
                        {
                            // A result of "-1" is treated as a failed match, but only the serial
                            // number failure is logged.
                            SwitchPropertyVal = Utils.ExtractValue(ref fileContentToParse, key.InnerText);
                            if ((key.Attributes["property"].Value == "SerialNumber") && (SwitchPropertyVal == "-1"))
                            {
                                DebugLogger.WriteToLog("Failed to parse Serial Number.");
                            }

                            if (!string.IsNullOrEmpty(SwitchPropertyVal))
                            {
                                string propertyName = key.Attributes["property"].Value;
                                // Description is accepted only when it equals the one literal
                                // tested here; every other property is set through
                                // Utils.SetDTOValue whenever a value was found.
                                if ((propertyName == "Description" && SwitchPropertyVal == "PowerConnect 5448") || propertyName != "Description")
                                {
                                    Utils.SetDTOValue(propertyName, SwitchPropertyVal, m_objEthernetSwitch);
                                }
                            }
                        }
                        else if (key.Name == "PCEthernet5448")
                        {

                            // These nodes apply only when the description literal above was
                            // stored; they fix the unit number to 1 and the management status
                            // before reading their own values.
                            if (m_objEthernetSwitch.Description == "PowerConnect 5448")
                            {

                                m_objEthernetSwitch.UnitNo = 1;
                                m_objEthernetSwitch.ManagementStatus = "Management Switch";
                                SwitchPropertyVal = Utils.ExtractValue(ref fileContentToParse, key.InnerText);
                                if (key.Attributes["property"].Value == "UpTime")
                                {
                                    // Uptime splits on commas and colons: "5,10:20:30" gives "5
                                    // days 10 hrs 20 mins 30 secs". Fewer than four parts throws
                                    // IndexOutOfRangeException, which ends the section.
                                    string[] SwitchDate = SwitchPropertyVal.Split(new Char[] { ',', ':' });
                                    SwitchPropertyVal = SwitchDate[0] + " days " + SwitchDate[1] + " hrs " + SwitchDate[2] + " mins " + SwitchDate[3] + " secs";
                                }
                                if (SwitchPropertyVal != "")
                                {
                                    // Reflection sets the property as a string; a name that is not
                                    // a property of the DTO is skipped.
                                    property = m_objEthernetSwitch.GetType().GetProperty(key.Attributes["property"].Value);
                                    if (property != null)
                                        property.SetValue(m_objEthernetSwitch, SwitchPropertyVal, null);
                                }
                            }

                        }
                        else if (key.Name == "serviceTag")
                        {
                            // The service tag block is the text from the end of the pattern match
                            // up to the patternNext match. A failed Regex match has Index 0, so a
                            // missing start pattern reads from the beginning, and a next pattern
                            // that is not found, or found at offset 0, reads to the end.
                            Match m = Regex.Match(fileContentToParse.ToString(), key.Attributes["pattern"].Value, RegexOptions.IgnoreCase);

                            int start = m.Index;
                            int length = m.Length;

                            int end = start + length;

                            int patternNextIndex = Regex.Match(fileContentToParse.ToString(), key.Attributes["patternNext"].Value, RegexOptions.IgnoreCase).Index;

                            if (patternNextIndex == 0)
                            {
                                patternNextIndex = fileContentToParse.Length;
                            }

                            StringBuilder serviceNodeStringBuilder = new StringBuilder(fileContentToParse.ToString().Substring(end, patternNextIndex - end));

                            foreach (XmlNode serviceTagNode in key.ChildNodes)
                            {
                                MatchCollection matches = Utils.ExtractMatches(ref serviceNodeStringBuilder, serviceTagNode.InnerText);
                                if (matches.Count == 0)
                                {
                                    if (m_objEthernetSwitch.ServiceTag == "unknown" || m_objEthernetSwitch.ServiceTag == "-1")
                                    {
                                        DebugLogger.WriteToLog("Failed to parse Service Tag.");
                                    }
                                }
                                foreach (Match matchItem in matches)
                                {
                                    // Group 1 is the unit and group 2 the tag; the value is stored
                                    // with the main switch's current ChassisTag after an
                                    // ampersand, and a unit already present keeps its first tag.
                                    int unitNo = Convert.ToInt32(matchItem.Groups[1].Value.Trim());
                                    if (!ServiceTaght.ContainsKey(unitNo))
                                    {
                                        ServiceTaght.Add(unitNo, matchItem.Groups[2].Value.Trim() + "&" + m_objEthernetSwitch.ChassisTag);
                                    }
                                }
                            }
                        }
                        else if (key.Name == "MainPowerSupply")
                        {
                            // A single main power supply state goes to the main switch's unit;
                            // empty and "-1" results are skipped.
                            SwitchPropertyVal = Utils.ExtractValue(ref fileContentToParse, key.InnerText);
                            if (SwitchPropertyVal != "" && !SwitchPropertyVal.Equals("-1"))
                            {
                                EthernetSwitchDTO temporarySwitch = new EthernetSwitchDTO();
                                PowerSupplyDTO powerSupplyState = new PowerSupplyDTO();
                                powerSupplyState.Name = "Main";
                                powerSupplyState.State = SwitchPropertyVal;
                                temporarySwitch.PS.Add(powerSupplyState);
                                UpdateSwitch(m_objEthernetSwitch.UnitNo, temporarySwitch);
                            }
                        }
                        else if (key.Name == "FanLoop")
                        {
                            ArrayList Matches = new ArrayList();
                            // Each block matched by the title pattern is searched with the first
                            // child regex; group 1 is the fan name and group 2 its state, and
                            // every fan goes to the main switch's unit.
                            Matches = Utils.GetMatchingList(ref fileContentToParse, key.Attributes["title"].Value);
                            for (int i = 0; i < Matches.Count; i++)
                            {
                                EthernetSwitchDTO temporarySwitch = new EthernetSwitchDTO();
                                StringBuilder fileSwitchContent = (StringBuilder)(Matches[i]);
                                MatchCollection collections = Utils.ExtractMatches(ref fileSwitchContent, key.ChildNodes[0].InnerText);

                                foreach (Match matchItem in collections)
                                {
                                    temporarySwitch = new EthernetSwitchDTO();
                                    FanDTO fanDetails = new FanDTO();
                                    fanDetails.Name = matchItem.Groups[1].Value.Trim();
                                    fanDetails.State = matchItem.Groups[2].Value.Trim();
                                    temporarySwitch.Fans.Add(fanDetails);
                                    UpdateSwitch(m_objEthernetSwitch.UnitNo, temporarySwitch); // pcethernet
                                }
                            }
                        }
                        else if (key.Name == "Temperature")
                        {
                            EthernetSwitchDTO temporarySwitch = new EthernetSwitchDTO();
                            // Temperature rows carry the unit in group 1, Celsius in group 3 and
                            // status in group 4. When the main UnitNo is -1, readings go to the
                            // main switch whatever unit they name; otherwise they go to the unit
                            // in group 1.
                            int start = Regex.Match(fileContentToParse.ToString(), key.Attributes["pattern"].Value, RegexOptions.IgnoreCase).Index;
                            int length = Regex.Match(fileContentToParse.ToString(), key.Attributes["pattern"].Value, RegexOptions.IgnoreCase).Length;
                            int end = start + length;
                            int patternNextIndex = Regex.Match(fileContentToParse.ToString(), key.Attributes["patternNext"].Value, RegexOptions.IgnoreCase).Index;
                            if (patternNextIndex == 0)
                            {
                                patternNextIndex = fileContentToParse.Length;
                            }
                            // If patternNext matches before the end of the start match, the length
                            // is negative, Substring throws and the inner catch ends the section.
                            StringBuilder tempStringBuilder = new StringBuilder(fileContentToParse.ToString().Substring(end, patternNextIndex - end));
                            foreach (XmlNode tempChildNode in key.ChildNodes)
                            {
                                MatchCollection matches = Utils.ExtractMatches(ref tempStringBuilder, tempChildNode.InnerText);

                                foreach (Match matchItem in matches)
                                {
                                    temporarySwitch = new EthernetSwitchDTO();
                                    TemperatureSensorsDTO temperatureSensors = new TemperatureSensorsDTO();
                                    temperatureSensors.Celsius = matchItem.Groups[3].Value.Trim();
                                    temperatureSensors.Status = matchItem.Groups[4].Value.Trim();
                                    temporarySwitch.TemperatureSensors.Add(temperatureSensors);
                                    if (m_objEthernetSwitch.UnitNo == -1)
                                    {
                                        UpdateSwitch(m_objEthernetSwitch.UnitNo, temporarySwitch);
                                    }
                                    else
                                    {
                                        UpdateSwitch(Convert.ToInt32(matchItem.Groups[1].Value.Trim()), temporarySwitch);
                                    }
                                }
                            }

                        }
                        else if (key.Name == "Fans")
                        {
                            EthernetSwitchDTO temporarySwitch = new EthernetSwitchDTO();
                            int start = Regex.Match(fileContentToParse.ToString(), key.Attributes["pattern"].Value, RegexOptions.IgnoreCase).Index;
                            int length = Regex.Match(fileContentToParse.ToString(), key.Attributes["pattern"].Value, RegexOptions.IgnoreCase).Length;
                            int end = start + length;
                            int patternNextIndex = Regex.Match(fileContentToParse.ToString(), key.Attributes["patternNext"].Value, RegexOptions.IgnoreCase).Index;
                            if (patternNextIndex == 0)
                            {
                                patternNextIndex = fileContentToParse.Length;
                            }
                            // Fans are skipped entirely when the start pattern matched nowhere,
                            // since index and length are then both 0.
                            if (end != 0)
                            {
                                StringBuilder tempStringBuilder = new StringBuilder(fileContentToParse.ToString().Substring(end, patternNextIndex - end));
                                foreach (XmlNode tempChildNode in key.ChildNodes)
                                {
                                    MatchCollection matches = Utils.ExtractMatches(ref tempStringBuilder, tempChildNode.InnerText);

                                    foreach (Match matchItem in matches)
                                    {
                                        temporarySwitch = new EthernetSwitchDTO();
                                        FanDTO fanDetails = new FanDTO();
                                        // Group 1 is the unit, group 2 the fan name and group 3
                                        // its state; a non-numeric unit throws and ends the
                                        // section.
                                        fanDetails.Name = matchItem.Groups[2].Value.Trim();
                                        fanDetails.State = matchItem.Groups[3].Value.Trim();
                                        temporarySwitch.Fans.Add(fanDetails);
                                        UpdateSwitch(Convert.ToInt32(matchItem.Groups[1].Value.Trim()), temporarySwitch);
                                    }
                                }
                            }

                        }
                        else if (key.Name == "PowerSupplies")
                        {
                            EthernetSwitchDTO temporarySwitch = new EthernetSwitchDTO();
                            int start = Regex.Match(fileContentToParse.ToString(), key.Attributes["pattern"].Value, RegexOptions.IgnoreCase).Index;
                            int length = Regex.Match(fileContentToParse.ToString(), key.Attributes["pattern"].Value, RegexOptions.IgnoreCase).Length;
                            int end = start + length;
                            int patternNextIndex = Regex.Match(fileContentToParse.ToString(), key.Attributes["patternNext"].Value, RegexOptions.IgnoreCase).Index;
                            if (patternNextIndex == 0)
                            {
                                patternNextIndex = fileContentToParse.Length;
                            }
                            StringBuilder tempStringBuilder = new StringBuilder(fileContentToParse.ToString().Substring(end, patternNextIndex - end));
                            foreach (XmlNode tempChildNode in key.ChildNodes)
                            {
                                MatchCollection matches = Utils.ExtractMatches(ref tempStringBuilder, tempChildNode.InnerText);

                                foreach (Match matchItem in matches)
                                {
                                    temporarySwitch = new EthernetSwitchDTO();
                                    PowerSupplyDTO powerSupplyDetails = new PowerSupplyDTO();
                                    // Same layout as the fans: unit, supply name, then state.
                                    powerSupplyDetails.Name = matchItem.Groups[2].Value.Trim();
                                    powerSupplyDetails.State = matchItem.Groups[3].Value.Trim();
                                    temporarySwitch.PS.Add(powerSupplyDetails);
                                    UpdateSwitch(Convert.ToInt32(matchItem.Groups[1].Value.Trim()), temporarySwitch);
                                }
                            }
                        }
                    }
                }
                catch (Exception genericException)
                {
                    DebugLogger.WriteToLog("An error occured while parsing the PCEthernet GeneralInfo section. " + genericException.Message);
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet GeneralInfo section. " + genericException.Message);
            }
            DebugLogger.WriteToLog("PCEthernet GeneralInfo section parsed successfully.");
            //Completing parsing of switch details section end



        }

        private void ParsePCEthernetPortInfo()
        {
            DebugLogger.WriteToLog("PCEthernet Port Info section started...");
            // Duplex values of sections 29 and 46 are normalised to these names.
            string[] duplexList = { "Full", "Auto", "Half", "N-A", "N/A", @"N\A" };
            try
            {
                for (int j = 0; j < PortSectionsList.Count; j++)
                {
                    XmlNode sectionNode = GetSectionNode(PortSectionsList[j]);
                    StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                    XmlNodeList switchPortsNodeList = sectionNode.ChildNodes;
                    // Sections whose text is empty are skipped, so a list can name sections absent
                    // from a given output.
                    if (fileContentToParse.Length > 0)
                    {
                        MatchCollection PortDetailsMatchCollection;
                        int jumboVal = 0;
                        // get jumbo frame info from another section
                        XmlNode cfgNode = GetSectionNode("section0");
                        StringBuilder cfgSectionContent = GetEthernetSwitchSection(cfgNode);
                        // Ports created in this pass get 9000 when the section0 configuration
                        // contains the jumbo-frame line and 1500 otherwise; sections 29 and 46
                        // take the MTU from their own column instead. The configuration is read
                        // again for each listed section.
                        jumboVal = IsJumboFramesEnabled(cfgSectionContent.ToString()) ? 9000 : 1500;

                        try
                        {
                            foreach (XmlNode portInfoNode in switchPortsNodeList)
                            {
                                if (portInfoNode.Name == "PCEthernet")
                                {
                                    // Each match of the node regex is one port row; the switch
                                    // below picks the group layout of the current section.
                                    PortDetailsMatchCollection = Utils.ExtractMatches(ref fileContentToParse, portInfoNode.InnerText);
                                    foreach (Match matchItem in PortDetailsMatchCollection)
                                    {
                                        switch (PortSectionsList[j])
                                        {
                                            case "section3":
                                                {
                                                    // Creates the entry from groups 1, 2 and 4 to 8,
                                                    // with the last two constructor arguments empty;
                                                    // group 3 is skipped.
                                                    PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO(matchItem.Groups[1].Value.Trim(), matchItem.Groups[2].Value.Trim(), matchItem.Groups[4].Value.Trim(),
                                                    matchItem.Groups[5].Value.Trim(), matchItem.Groups[6].Value.Trim(), matchItem.Groups[7].Value.Trim(), matchItem.Groups[8].Value.Trim(), "", "");
                                                    switchPortDetails.MTU = jumboVal;
                                                    // Dictionary keys are the raw names from group 1,
                                                    // and later sections must repeat a name exactly for
                                                    // their updates to find the entry.
                                                    portsDictionary.Add(switchPortDetails.PortName, switchPortDetails);
                                                    break;
                                                }
                                            case "section7":
                                                {
                                                    // Same constructor with groups 10, 8, 9 and 7 in the
                                                    // last four positions, so this section's columns are
                                                    // mapped in a different order.
                                                    PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO(matchItem.Groups[1].Value.Trim(), matchItem.Groups[2].Value.Trim(), matchItem.Groups[4].Value.Trim(),
                                                    matchItem.Groups[5].Value.Trim(), matchItem.Groups[6].Value.Trim(), matchItem.Groups[10].Value.Trim(), matchItem.Groups[8].Value.Trim(),
                                                    matchItem.Groups[9].Value.Trim(), matchItem.Groups[7].Value.Trim());
                                                    switchPortDetails.MTU = jumboVal;
                                                    portsDictionary.Add(switchPortDetails.PortName, switchPortDetails);
                                                    break;
                                                }
                                            case "section19":
                                                {
                                                    PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO(matchItem.Groups[1].Value.Trim(), matchItem.Groups[2].Value.Trim(), matchItem.Groups[4].Value.Trim(),
                                                    matchItem.Groups[5].Value.Trim(), matchItem.Groups[6].Value.Trim(), "", matchItem.Groups[7].Value.Trim(), "", "");
                                                    switchPortDetails.MTU = jumboVal;
                                                    portsDictionary.Add(switchPortDetails.PortName, switchPortDetails);
                                                    break;
                                                }
                                            case "section29":
                                                {
                                                    // A duplex field equal to a list entry, ignoring
                                                    // case, is kept as written; one that ends with an
                                                    // entry, case-sensitively, is cut to that entry, so
                                                    // "1000Full" becomes "Full"; anything else is kept.
                                                    string result = matchItem.Groups[3].Value.Trim();
                                                    string finalResult = result;
                                                    foreach (string currentDuplex in duplexList)
                                                    {
                                                        if (result.Equals(currentDuplex, StringComparison.OrdinalIgnoreCase))
                                                        {
                                                            break;
                                                        }
                                                        if (result.EndsWith(currentDuplex))
                                                        {
                                                            finalResult = currentDuplex;
                                                            break;
                                                        }
                                                    }
                                                    PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO(matchItem.Groups[1].Value.Trim(), "Not Available", finalResult, matchItem.Groups[4].Value.Trim(),
                                                    matchItem.Groups[5].Value.Trim(), "", matchItem.Groups[7].Value.Trim(), "", "");
                                                    // MTU comes from group 6 of the row; a non-numeric
                                                    // value throws and ends the section.
                                                    switchPortDetails.MTU = Convert.ToInt32(matchItem.Groups[6].Value.Trim());
                                                    portsDictionary.Add(switchPortDetails.PortName, switchPortDetails);
                                                    break;
                                                }
                                            case "section5":
                                                {
                                                    PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO();
                                                    // Update-only sections build a DTO holding just the
                                                    // parsed fields and pass it to UpdateInterface,
                                                    // which ignores names not created in the first pass.
                                                    switchPortDetails.LinkState = matchItem.Groups[5].Value.Trim();
                                                    switchPortDetails.FlowControl = matchItem.Groups[6].Value.Trim();
                                                    UpdateInterface(matchItem.Groups[1].Value.Trim(), switchPortDetails);
                                                    break;
                                                }
                                            case "section9":
                                                {
                                                    PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO();
                                                    switchPortDetails.LinkState = matchItem.Groups[8].Value.Trim();
                                                    UpdateInterface(matchItem.Groups[1].Value.Trim(), switchPortDetails);
                                                    break;
                                                }
                                            case "section21":
                                                {
                                                    //Port Status
                                                    PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO();
                                                    switchPortDetails.LinkState = matchItem.Groups[7].Value.Trim();
                                                    switchPortDetails.FlowControl = matchItem.Groups[8].Value.Trim();
                                                    UpdateInterface(matchItem.Groups[1].Value.Trim(), switchPortDetails);
                                                    break;
                                                }
                                            case "section23":
                                                {
                                                    PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO();
                                                    switchPortDetails.LinkState = matchItem.Groups[8].Value.Trim();
                                                    UpdateInterface(matchItem.Groups[1].Value.Trim(), switchPortDetails);
                                                    break;
                                                }
                                            case "section13":
                                                {
                                                    PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO();
                                                    switchPortDetails.BcastMode = matchItem.Groups[2].Value.Trim();
                                                    // A non-numeric level makes Convert.ToInt32 throw,
                                                    // ending the remaining rows of this section.
                                                    switchPortDetails.BcastLevel = Convert.ToInt32(matchItem.Groups[3].Value.Trim());
                                                    switchPortDetails.McastMode = matchItem.Groups[4].Value.Trim();
                                                    switchPortDetails.McastLevel = Convert.ToInt32(matchItem.Groups[5].Value.Trim());
                                                    switchPortDetails.UcastMode = matchItem.Groups[6].Value.Trim();
                                                    switchPortDetails.UcastLevel = Convert.ToInt32(matchItem.Groups[7].Value.Trim());
                                                    UpdateInterface(matchItem.Groups[1].Value.Trim(), switchPortDetails);
                                                    break;
                                                }
                                            case "section46":
                                                {
                                                    string result1 = matchItem.Groups[3].Value.Trim();
                                                    string result2 = result1;
                                                    foreach (string current in duplexList)
                                                    {
                                                        if (result1.Equals(current, StringComparison.OrdinalIgnoreCase))
                                                        {
                                                            break;
                                                        }
                                                        if (result1.EndsWith(current))
                                                        {
                                                            result2 = current;
                                                            break;
                                                        }
                                                    }
                                                    PCEthernetInterfaceDTO portDto = new PCEthernetInterfaceDTO(matchItem.Groups[1].Value.Trim(), "Not Available", result2,
                                                    matchItem.Groups[4].Value.Trim(), matchItem.Groups[5].Value.Trim(), "", matchItem.Groups[7].Value.Trim(), "", "");

                                                    portDto.MTU = Convert.ToInt32(matchItem.Groups[6].Value.Trim());
                                                    // Same as section29, plus group 2 stored as the port
                                                    // description.
                                                    portDto.Description = matchItem.Groups[2].Value.Trim();
                                                    portsDictionary.Add(portDto.PortName, portDto);
                                                    break;

                                                }
                                            // Both sections share one layout: link state in group
                                            // 6 and flow control in group 7.
                                            case "section47":
                                            case "section51":
                                                {
                                                    PCEthernetInterfaceDTO portDto = new PCEthernetInterfaceDTO();
                                                    portDto.LinkState = matchItem.Groups[6].Value.Trim();
                                                    portDto.FlowControl = matchItem.Groups[7].Value.Trim();
                                                    UpdateInterface(matchItem.Groups[1].Value.Trim(), portDto);
                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception genericException)
                        {
                            DebugLogger.WriteToLog(genericException.Message);
                        }
                    }
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog(genericException.Message);
            }
            DebugLogger.WriteToLog("PCEthernet Port Info section parsed successfully.");
        }
        /// <summary>
        /// This method parses sections for PCEthernet IP Interface & MTU
        /// </summary>
        /// <param name="nodeName">Name of the node to be processed</param>
        private void ParsePCEthernetMTU(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet MTU Info section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                XmlNodeList switchMTUNodeList = sectionNode.ChildNodes;
                try
                {
                    // Child nodes are handled by element name: loop nodes update per-port MTU,
                    // PCEthernet nodes set switch properties and a PCEthernetServiceTag node fills
                    // the service tag.
                    foreach (XmlNode mTUDetailsNode in switchMTUNodeList)
                    {
                        ArrayList matchList = new ArrayList();
                        PropertyInfo property = null;
                        string mTUPropertyVal = "Unknown";
                        if (mTUDetailsNode.Name == "loop")
                        {
                            // Each block matched by the title pattern describes one interface; the
                            // port name and MTU read from it go to UpdateInterface, so only ports
                            // from the first port pass change, and only with MTUs other than 1500.
                            matchList = Utils.GetMatchingList(ref fileContentToParse, mTUDetailsNode.Attributes["title"].Value);
                            for (int i = 0; i < matchList.Count; i++)
                            {
                                PCEthernetInterfaceDTO switchPortDetails = new PCEthernetInterfaceDTO();
                                StringBuilder fileContentsMTU = (StringBuilder)(matchList[i]);
                                foreach (XmlNode switchMTUNode in mTUDetailsNode.ChildNodes)
                                {

                                    switch (switchMTUNode.Attributes["property"].Value.Trim())
                                    {
                                        case "mtu":
                                            {
                                                // A non-numeric result throws and ends the section
                                                // through the inner catch; zero or negative values
                                                // leave the DTO's MTU as constructed.
                                                int jumboVal = Convert.ToInt32(Utils.ExtractValue(ref fileContentsMTU, switchMTUNode.InnerText));
                                                if (jumboVal > 0)
                                                {
                                                    switchPortDetails.MTU = jumboVal;
                                                }
                                                break;
                                            }
                                        case "PortNumber":
                                            {
                                                switchPortDetails.PortName = Utils.ExtractValue(ref fileContentsMTU, switchMTUNode.InnerText);
                                                break;
                                            }
                                    }
                                }
                                UpdateInterface(switchPortDetails.PortName, switchPortDetails);
                            }

                        }
                        else if (mTUDetailsNode.Name == "PCEthernet")
                        {
                            mTUPropertyVal = Utils.ExtractValue(ref fileContentToParse, mTUDetailsNode.InnerText);
                            if (mTUPropertyVal != "")
                            {
                                //Try to get the PropertyInfo to set a value for the corresponding property
                                property = m_objEthernetSwitch.GetType().GetProperty(mTUDetailsNode.Attributes["property"].Value);
                                try
                                {
                                    // Double quotes are stripped and the value is set as a string;
                                    // if that throws, for example for an int property, it is
                                    // retried as an int. A second failure, or a property name the
                                    // DTO lacks, is swallowed.
                                    if (mTUPropertyVal.Contains("\""))
                                    {
                                        mTUPropertyVal = mTUPropertyVal.Replace("\"", "");
                                    }
                                    property.SetValue(m_objEthernetSwitch, mTUPropertyVal, null);
                                }

                                catch
                                {
                                    try
                                    {
                                        property.SetValue(m_objEthernetSwitch, Convert.ToInt32(mTUPropertyVal), null);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        else if (mTUDetailsNode.Name == "PCEthernetServiceTag")
                        {
                            string noteworthy1 = Utils.ExtractValue(ref fileContentToParse, mTUDetailsNode.InnerText);
                            // Set only while still "unknown"; UpdateServiceTags runs later and can
                            // replace it for the master unit.
                            if (m_objEthernetSwitch.ServiceTag == "unknown")
                            {
                                m_objEthernetSwitch.ServiceTag = noteworthy1;
                            }
                        }
                    }
                }
                catch (Exception genericException)
                {
                    DebugLogger.WriteToLog(genericException.Message);
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the MTU section. " + genericException.Message);
            }
            DebugLogger.WriteToLog("MTU section parsed successfully.");
        }
        /// <summary>
        /// This method parses sections for MAC address
        /// </summary>
        /// <param name="nodeName">Name of the node to be processed</param>
        private void ParsePCEthernetInterfaceMACAddress(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet VLAN Interface Mapping Info section");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                XmlNodeList switchMacAddressNodeList = sectionNode.ChildNodes;
                try
                {
                    foreach (XmlNode macAddressInfoNode in switchMacAddressNodeList)
                    {
                        if (macAddressInfoNode.Name == "PCEthernet")
                        {
                            // Each row gives the VLAN in group 1, the MAC in group 2 and two name
                            // fields in groups 3 and 4. A name equal to a port channel's
                            // ChannelGroup sends the MAC to that channel, once per matching
                            // channel.
                            MatchCollection portDetailsMatchCollection = Utils.ExtractMatches(ref fileContentToParse, macAddressInfoNode.InnerText);
                            List<PCEthernetPortChannelDTO> portChannelListcurrentSwitch = m_objEthernetSwitch.PortChannel;
                            foreach (Match matchItem in portDetailsMatchCollection)
                            {
                                bool PortMatchFoundInPortChannel = false;//Assume switch port does not belong to any port channel group
                                for (int i = 0; i < portChannelListcurrentSwitch.Count; i++)
                                {
                                    if (portChannelListcurrentSwitch[i].ChannelGroup == matchItem.Groups[3].Value.Trim())
                                    {
                                        m_objEthernetSwitch.PortChannel[i].MACAddresses.Add(matchItem.Groups[2].Value.Trim());
                                        PortMatchFoundInPortChannel = true;//Change flag status
                                    }
                                    else if (portChannelListcurrentSwitch[i].ChannelGroup == matchItem.Groups[4].Value.Trim())
                                    {
                                        m_objEthernetSwitch.PortChannel[i].MACAddresses.Add(matchItem.Groups[2].Value.Trim());
                                        PortMatchFoundInPortChannel = true;//Change flag status
                                    }
                                }
                                //PortMatchFoundInPortChannel=False indicates switch port does not belong to any port-channel,Update port object
                                if (PortMatchFoundInPortChannel == false)
                                {
                                    int vlanId = 0;
                                    // Rows whose VLAN field is not an integer are dropped.
                                    if (int.TryParse(matchItem.Groups[1].Value.Trim(), out vlanId))
                                    {
                                        // Group 4 is used when it contains a digit, such as
                                        // "Gi1/0/3"; an empty group 4 falls back to group 3.
                                        string portName = Regex.Match(matchItem.Groups[4].Value.Trim(), @"\d+").Success ? matchItem.Groups[4].Value.Trim() : matchItem.Groups[3].Value.Trim();

                                        //if port name contains no digit, it is port channel name, but it is not added to port-channel list. So, this will be skipped.
                                        EthernetSwitchDTO switchDetails = FindSwitch(portName);
                                        UpdateMacAddress(switchDetails, vlanId, portName, matchItem.Groups[2].Value.Trim());
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception genericException)
                {
                    DebugLogger.WriteToLog(genericException.Message);
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the VLAN Interface Mapping Info section. " + genericException.Message);
            }
            DebugLogger.WriteToLog("VLAN Interface Mapping Info section parsed successfully.");
        }

        /// <summary>
        /// This method parses sections for PCEthernet Stack Information
        /// </summary>
        /// <param name="nodeName">Name of the node to be processed</param>
        private void ParsePCEthernetStackInformation(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet Stack Info section started...");
            // Parsing of switch stack section starts
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                XmlNodeList switchStackInfoNodeList = sectionNode.ChildNodes;
                try
                {
                    foreach (XmlNode stackInfoNode in switchStackInfoNodeList)
                    {
                        ArrayList matchList = new ArrayList();
                        if (stackInfoNode.Name == "loop")
                        {
                            // Each block matched by the title pattern is one stack unit; a fresh
                            // DTO per block collects the listed properties, and UpdateSwitch
                            // decides whether it is the master or a member.
                            matchList = Utils.GetMatchingList(ref fileContentToParse, stackInfoNode.Attributes["title"].Value);
                            for (int i = 0; i < matchList.Count; i++)
                            {
                                EthernetSwitchDTO switchDTO = new EthernetSwitchDTO();
                                if (isSimpleMode)
                                {
                                    switchDTO.Mode = SIMPLE_MODE_TEXT;
                                }
                                StringBuilder fileContentsStack = (StringBuilder)(matchList[i]);
                                foreach (XmlNode switchStackNode in stackInfoNode.ChildNodes)
                                {
                                    switch (switchStackNode.Attributes["property"].Value.Trim())
                                    {
                                        case "UnitNo":
                                            {
                                                // A non-numeric unit number throws and ends the
                                                // remaining blocks through the inner catch.
                                                switchDTO.UnitNo = Convert.ToInt32(Utils.ExtractValue(ref fileContentsStack, switchStackNode.InnerText));
                                                break;
                                            }
                                        case "ManagementStatus":
                                            {
                                                switchDTO.ManagementStatus = Utils.ExtractValue(ref fileContentsStack, switchStackNode.InnerText);
                                                break;
                                            }
                                        case "PreconfiguredModelIdentifier":
                                            {
                                                switchDTO.PreconfiguredModelIdentifier = Utils.ExtractValue(ref fileContentsStack, switchStackNode.InnerText);
                                                break;
                                            }
                                        case "SwitchStatus":
                                            {
                                                switchDTO.SwitchStatus = Utils.ExtractValue(ref fileContentsStack, switchStackNode.InnerText);
                                                break;
                                            }
                                        case "DetectedCodeVersion":
                                            {
                                                switchDTO.DetectedCodeVersion = Utils.ExtractValue(ref fileContentsStack, switchStackNode.InnerText);
                                                break;
                                            }
                                        case "SerialNumber":
                                            {
                                                switchDTO.SerialNumber = Utils.ExtractValue(ref fileContentsStack, switchStackNode.InnerText);
                                                break;
                                            }
                                        case "UpTime":
                                            {
                                                switchDTO.UpTime = Utils.ExtractValue(ref fileContentsStack, switchStackNode.InnerText);
                                                break;
                                            }
                                        case "Description":
                                            {
                                                switchDTO.Description = Utils.ExtractValue(ref fileContentsStack, switchStackNode.InnerText);
                                                break;
                                            }
                                    }
                                }
                                UpdateSwitch(switchDTO);
                            }
                        }
                    }
                }
                catch (Exception genericException)
                {
                    DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Stack Info section. " + genericException.Message);
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Stack Info section. " + genericException.Message);
            }
            DebugLogger.WriteToLog("PCEthernet Stack Info section parsed successfully.");
            //Completing parsing of switch stack section end
        }

        private void ParsePCEthernetFrontPortStackingInformation(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet Front Port Stacking Info section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }

                // Each title-pattern match is one stacking row filled by Utils.FillDTO from the
                // loop's children; when the interface is in the dictionary, its LinkState becomes
                // the row's PortMode.
                XmlNode frontPortStackingNode = sectionNode.SelectSingleNode("loop[@name = 'StackLoop']");
                if (frontPortStackingNode == null)
                {
                    return;
                }
                string currentMatchPattern = Utils.GetAttributeValue(frontPortStackingNode, "title");
                MatchCollection matches = Utils.ExtractMatches(fileContentToParse.ToString(), currentMatchPattern);
                PCFrontPortStackingDTO frontPortStackingObject = new PCFrontPortStackingDTO();
                foreach (Match matchItem in matches)
                {
                    frontPortStackingObject = new PCFrontPortStackingDTO();
                    foreach (XmlNode frontPortStackNode in frontPortStackingNode.ChildNodes)
                    {
                        Utils.FillDTO(frontPortStackNode, matchItem.Value, frontPortStackingObject);
                    }
                    if (portsDictionary.ContainsKey(frontPortStackingObject.InterfaceName))
                    {
                        frontPortStackingObject.PortMode = portsDictionary[frontPortStackingObject.InterfaceName].LinkState;
                    }
                    this.frontPortStackingDTO.Add(frontPortStackingObject);
                }

            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet FrontPortStackingsection. " + genericException.Message);
            }
        }

        /// <summary>
        /// This method parses sections for PCEthernet Port-Channel
        /// </summary>
        /// <param name="nodeName">Name of the node to be processed</param>
        private void ParsePCEthernetPortChannelsInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet Port-Channel Info section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                XmlNodeList switchPortChannelNodeList = sectionNode.ChildNodes;
                try
                {
                    foreach (XmlNode portChannelInfoNode in switchPortChannelNodeList)
                    {
                        ArrayList matchList = new ArrayList();
                        if (portChannelInfoNode.Name == "loop")
                        {
                            // Each block is one port channel. Child nodes run in document order:
                            // the PortChannel node creates the DTO, and Ports or HashAlgorithm
                            // nodes that come before it are ignored because the DTO is still null.
                            matchList = Utils.GetMatchingList(ref fileContentToParse, portChannelInfoNode.Attributes["title"].Value);
                            for (int i = 0; i < matchList.Count; i++)
                            {
                                StringBuilder fileContentsPortChannels = (StringBuilder)(matchList[i]);
                                PCEthernetPortChannelDTO portChannelDetails = null;
                                foreach (XmlNode portChannelNode in portChannelInfoNode.ChildNodes)
                                {
                                    if (portChannelNode.Attributes["property"].Value == "PortChannel")
                                    {
                                        portChannelDetails = new PCEthernetPortChannelDTO();
                                        string txtpCVal = Utils.ExtractValue(ref fileContentsPortChannels, portChannelNode.InnerText);
                                        portChannelDetails.ChannelGroup = txtpCVal;
                                    }
                                    else if (portChannelNode.Attributes["property"].Value == "Ports")
                                    {
                                        if (portChannelDetails != null)
                                        {
                                            List<string> portList = new List<string>();
                                            // The Ports regex runs over the whole block in
                                            // multiline mode; each match is one port token or list
                                            // that GetActivePorts expands and filters.
                                            MatchCollection portListMatchCollection = Regex.Matches(fileContentsPortChannels.ToString().Trim(), portChannelNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                            foreach (Match matchItem in portListMatchCollection)
                                            {
                                                GetActivePorts(portList, matchItem, portChannelDetails.ChannelGroup);
                                            }
                                            portChannelDetails.Ports = portList;
                                        }
                                    }
                                    else if (portChannelNode.Attributes["property"].Value == "HashAlgorithm")
                                    {
                                        if (portChannelDetails != null)
                                        {
                                            string val1 = Utils.ExtractValue(ref fileContentsPortChannels, portChannelNode.InnerText);
                                            // A non-numeric hash value throws and ends the
                                            // section.
                                            portChannelDetails.HashAlgoType = Convert.ToInt32(val1.Trim());
                                        }

                                    }
                                }
                                if (portChannelDetails != null)
                                {
                                    // Ports found in the dictionary are cloned into Interfaces
                                    // once per name; names not in the dictionary stay only in
                                    // Ports. Every channel is stored on the main switch, whichever
                                    // unit its ports belong to.
                                    foreach (String portName in portChannelDetails.Ports)
                                    {
                                        //Check if portName is present in the channel group details of the switch with same unit Id
                                        PCEthernetInterfaceDTO portDetails = GetInterfaceObject(portName, false);
                                        if (portDetails != null && !portChannelDetails.Interfaces.Exists(x => x.PortName == portName))
                                        {
                                            portChannelDetails.Interfaces.Add((PCEthernetInterfaceDTO)portDetails.Clone());
                                        }
                                    }
                                    m_objEthernetSwitch.PortChannel.Add(portChannelDetails);
                                }
                            }
                        }
                    }
                }
                catch (Exception genericException)
                {
                    DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Port-Channel info section. " + genericException.Message);
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Port-Channel info section. " + genericException.Message);
            }
            DebugLogger.WriteToLog("PCEthernet Port-Channel info section parsed successfully.");
        }

        /// <summary>
        /// Adds the ports of one Ports match to portList. Unless simple mode or the 55xx branch
        /// applies, a port is kept only if checkInterface finds it in an interface block with this
        /// channel's channel-group line.
        /// </summary>
        private void GetActivePorts(List<string> portList, Match match, string channel)
        {
            bool status = false;
            string matchPort = string.Empty;
            if (match.Value.Contains(",") || match.Value.Contains("(") || match.Value.Contains("-"))
            {
                if ((match.Value.EndsWith(",")) && (!match.Value.Contains("-") || match.Value.Contains("(")))//format may be gi0/0/1,(1-4)
                {
                    matchPort = match.Value.Remove(match.Value.Length - 1);//Removing the "," if port name doesnot contain "-" In-between,gi0/0/1,
                    CheckAndAddPorts(portList, channel, matchPort);
                }
                else if (Regex.Match(match.Value, @"\S+\(").Success)
                {
                    // For "g(1-4,7)" the split on parentheses gives prefix g and list "1-4,7"; the
                    // range is checked once as an escaped name and, if found, expanded to g1 to
                    // g4, while 7 is checked as g7.
                    string[] portS = match.Value.Split(new string[] { "(", ")" }, StringSplitOptions.None);
                    string portPrefix = portS[0];
                    string[] portSNew = portS[1].Split(',');
                    foreach (string port1 in portSNew)
                    {
                        if (port1.Contains("-"))
                        {
                            //Expand port range
                            string[] ports = port1.Split('-');
                            int start = Convert.ToInt32(ports[0]);
                            int end = Convert.ToInt32(ports[1]);
                            // The parentheses are escaped because checkInterface uses the name as
                            // a regular expression.
                            matchPort = portPrefix + "\\(" + start + "-" + end + "\\)";
                            status = checkInterface(matchPort, channel);
                            if (status == true)
                            {
                                for (int index = start; index <= end; index++)
                                {
                                    portList.Add(portPrefix + index.ToString());//Fetching exact port ranges
                                }
                            }
                        }
                        else
                        {
                            matchPort = portPrefix + port1;
                            CheckAndAddPorts(portList, channel, matchPort);
                        }
                    }
                }
                else//Expand port range
                {
                    // Outside 55xx mode, a hyphenated value without parentheses that does not end
                    // in a comma adds no ports.
                    if (is55xxModel) //check for Ports 29/1/1-12,31,33,35,37,39,41,48/1
                    {
                        string[] port2 = match.Value.Split(',');
                        foreach (string port in port2)
                        {
                            if (port.Contains("-"))
                            {
                                string[] tokens = port.Split('-');
                                // The start is the number after the last slash and the prefix
                                // keeps everything up to it: "1/1/3-6" gives 1/1/3 to 1/1/6, with
                                // no channel-group check.
                                int start = Convert.ToInt32(tokens[0].Substring(tokens[0].LastIndexOf("/") + 1));
                                string portPrefix = tokens[0].Substring(0, tokens[0].LastIndexOf("/") + 1);
                                int end = Convert.ToInt32(tokens[1]);
                                for (int index = start; index <= end; index++)
                                    portList.Add(portPrefix + index.ToString());
                            }
                            else
                            {
                                matchPort = port;
                                portList.Add(matchPort);
                            }
                        }
                    }
                }
            }
            else
            {
                // A single name with no comma, parenthesis or hyphen, such as "Gi1/0/2".
                matchPort = match.Value;
                CheckAndAddPorts(portList, channel, matchPort);
            }
        }

        /// <summary>
        /// In switch(simple), Ports field contains all ports without checking for channel group. But still use Ports info, if group is present. PortList contains all interface names
        /// if a Port is present, that will be expanded in GetActivePorts. Now, for checking channel group for that port, it can be done using checkInterface method without
        /// any special treatment to simple mode.
        /// </summary>
        /// <param name="portList"></param>
        /// <param name="channel"></param>
        /// <param name="portToBeChecked"></param>
        private void CheckAndAddPorts(List<string> portList, string channel, string portToBeChecked)
        {
            bool status = false;
            if (isSimpleMode)
            {
                portList.Add(portToBeChecked);
                return;
            }

            // The channel-group check cuts section0 out of the file and scans its interface blocks
            // again on every call.
            status = checkInterface(portToBeChecked, channel);
            if (status)
            {
                portList.Add(portToBeChecked);
            }
        }

        private bool checkInterface(string matchPort, string channel)
        {
            // Scans each interface ... exit block of the section0 configuration for the port name
            // followed later in the same block by channel-group and the channel number. The first
            // two characters of the channel name are removed, so "ch3" is looked up as
            // channel-group 3, and matchPort is used as a regex, not as literal text.
            XmlNode rootNode = GetSectionNode("section0");
            StringBuilder rootPortContent = GetEthernetSwitchSection(rootNode);
            MatchCollection c = Regex.Matches(rootPortContent.ToString(), @"interface.+?exit", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            foreach (Match match in c)
            {
                Match m2 = Regex.Match(match.ToString(), matchPort + @".*?channel-group\s" + channel.Remove(0, 2), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m2.Success)
                {
                    return true;
                }
            }
            return false;
        }

        private void FindRootPort(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet Root Port/Port-Channel Info section started...");
            // The section lookup sits outside the try block, so a missing section18 node throws
            // out of ParseDevice.
            XmlNode sectionNode = GetSectionNode(nodeName);
            StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
            XmlNodeList RootPortNodeList = sectionNode.ChildNodes;
            RootPortDTO RootPort = new RootPortDTO();
            try
            {
                foreach (XmlNode RootNode in RootPortNodeList)
                {
                    if (RootNode.Name == "RootPort")
                    {
                        MatchCollection Rootports = Utils.ExtractMatches(ref fileContentToParse, RootNode.InnerText);
                        foreach (Match portFound in Rootports)
                        {
                            // Groups 1 to 6 mean the same for every model; the columns after them
                            // depend on the model checks below.
                            RootPort.Name = portFound.Groups[1].Value.Trim();
                            RootPort.State = portFound.Groups[2].Value.Trim();
                            RootPort.Prio_Nbr = portFound.Groups[3].Value.Trim();
                            RootPort.Cost = portFound.Groups[4].Value.Trim();
                            RootPort.Sts = portFound.Groups[5].Value.Trim();
                            RootPort.Role = portFound.Groups[6].Value.Trim();
                            
                            // The description literal or a 55xx stack: group 7 is PortFast and
                            // group 9 the port type.
                            if (m_objEthernetSwitch.Description == "PowerConnect 5448" || (is55xxModel))
                            {
                                RootPort.PortFast = portFound.Groups[7].Value.Trim();
                                RootPort.Type = portFound.Groups[9].Value.Trim();
                            }
                            //5424s, 6248,6224s before FW4 only PortFast exits not Restricted.
                            else if (m_objEthernetSwitch.Model == "PCM6220" && Convert.ToDouble(m_objEthernetSwitch.DetectedCodeVersion.Substring(0, 3), CultureInfo.InvariantCulture) < 4)
                            {
                                // For the first model literal, the first three characters of
                                // DetectedCodeVersion are parsed with the invariant culture; a
                                // version starting with "3.5" gives 3.5, which is below 4, so only
                                // PortFast is read.
                                RootPort.PortFast = portFound.Groups[7].Value.Trim();
                            }
                            else if (m_objEthernetSwitch.Model == "PCT6248")
                            {
                                // The other model literal reports both PortFast in group 7 and
                                // Restricted in group 8.
                                RootPort.PortFast = portFound.Groups[7].Value.Trim();
                                RootPort.Restricted = portFound.Groups[8].Value.Trim();
                            }

                            else
                            {
                                // Every other model has Restricted in group 7.
                                RootPort.Restricted = portFound.Groups[7].Value.Trim();
                            }
                        }
                        m_objEthernetSwitch.RootPort.Add(RootPort);
                    }
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Root Port/Port-Channel section. " + genericException.Message);
            }
            DebugLogger.WriteToLog("PCEthernet Root Port/Port-Channel section parsed successfully.");
        }

        /// <summary>
        /// This method parses sections for PCEthernet VLAN INFO
        /// Static and User VLANs are extracted from here.
        /// For Dynamic and Default VLANs by 'parseAdditionalVLANs'.
        /// </summary>
        /// <param name="nodeName">Name of the node to be processed</param>
        private void ParsePCEthernetVLANInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet VLAN Info section started...");

            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                DataTable vlanDataTable = null;
                // Two table layouts are supported: pattern1, with one Ports column, is preferred,
                // and pattern2 has separate tagged and untagged port columns.
                XmlNode vlanNode = sectionNode.SelectSingleNode("table");
                if (vlanNode != null)
                {
                    string rowPattern = Utils.GetAttributeValue(vlanNode, "rowpattern");
                    string pattern1 = Utils.GetAttributeValue(vlanNode, "pattern1");
                    Match pattern1Match = Regex.Match(fileContentToParse.ToString(), pattern1, RegexOptions.IgnoreCase);
                    string pattern2 = Utils.GetAttributeValue(vlanNode, "pattern2");
                    Match pattern2Match = Regex.Match(fileContentToParse.ToString(), pattern2, RegexOptions.IgnoreCase);
                    string[] columnsToExtract = null;
                    string vlanTableContentToParse = string.Empty;
                    if (pattern1Match.Success)
                    {
                        vlanTableContentToParse = pattern1Match.Groups[1].Value;
                        columnsToExtract = new string[] { "Vlan", "Name", "Ports", "Type", "Authorization" };
                    }
                    else if (pattern2Match.Success)
                    {
                        vlanTableContentToParse = pattern2Match.Groups[1].Value;
                        columnsToExtract = new string[] { "Vlan", "Name", "Tagged Ports", "UnTagged Ports", "Type", "Authorization" };
                    }

                    vlanDataTable = Utils.ExtractTableData(vlanTableContentToParse, rowPattern, 1, "Vlan", columnsToExtract);
                    if (vlanDataTable != null && vlanDataTable.Rows.Count > 0)
                    {
                        if (!vlanDataTable.Columns.Contains("VLAN"))
                            return;                       
                        foreach (DataRow vlanRow in vlanDataTable.Rows)
                        {
                            // The first pass registers the table's VLANs with their names and
                            // normalised types; ParseAdditionalVLANs then adds IDs found only
                            // elsewhere, before ports are mapped in the second pass.
                            FindAndAddVLANToCurrentSwitch(Convert.ToInt32(vlanRow["VLAN"]), vlanRow["Name"].ToString(), FindVLANType(vlanRow["Type"].ToString()));
                        }
                        ParseAdditionalVLANs("section30");
                        foreach (DataRow vlanRow in vlanDataTable.Rows)
                        {
                            int vlanId = Convert.ToInt32(vlanRow["VLAN"]);
                            List<string> portsOfVLAN = new List<string>();
                            string portList = string.Empty;
                            if (vlanDataTable.Columns.Contains("Ports"))
                            {
                                portsOfVLAN = ExpandRangeOfPorts(vlanRow["Ports"].ToString());
                                portList = vlanRow["Ports"].ToString();
                            }
                            else if (vlanDataTable.Columns.Contains("Tagged Ports"))
                            {
                                List<string> taggedPortsExpandedList = ExpandRangeOfPorts(vlanRow["Tagged Ports"].ToString());
                                List<string> UnTaggedPortsExpandedList = ExpandRangeOfPorts(vlanRow["UnTagged Ports"].ToString());
                                portsOfVLAN.AddRange(taggedPortsExpandedList);
                                portsOfVLAN.AddRange(UnTaggedPortsExpandedList);
                                // The raw text kept on the VLAN joins both columns; with tagged ""
                                // and untagged "1/g1-1/g4" the leading comma is trimmed, leaving
                                // "1/g1-1/g4".
                                portList = vlanRow["Tagged Ports"].ToString() + "," + vlanRow["UnTagged Ports"].ToString();
                            }

                            PCEthernetMapPortsToVlan(vlanId, portsOfVLAN, portList.Trim(new[] { ',' }));
                        }
                    }
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet VLAN info section. " + genericException.Message);
            }
            DebugLogger.WriteToLog("PCEthernet VLAN info section parsed successfully.");
        }
        /// <summary>
        /// This is PCEthernet specific method which acts as synchronization method for VLAN and Port
        /// </summary>
        /// <param name="vlanId"></param>
        /// <param name="ports"></param>
        /// <param name="portList"></param>
        private void PCEthernetMapPortsToVlan(int vlanId, List<string> ports, string portList)
        {
            // Ports join a VLAN only when it was registered first. Each port is a clone of its
            // dictionary entry, so the dictionary must still exist; main switch ports join the
            // main VLAN once per name, and member ports join a clone of the VLAN made on the
            // member switch the first time it is needed there.
            PCEthernetVLANDTO VLAN = m_objEthernetSwitch.VLANs.Find(item => item.VLANID == vlanId);
            if (VLAN == null)
                return;
            if (!string.IsNullOrEmpty(portList))
            {
                // The raw port text is appended once per table row, even when none of its ports
                // are found.
                VLAN.PortList.Add(portList);
            }
            foreach (String portName in ports)
            {
                PCEthernetInterfaceDTO tempInterface = GetInterfaceObject(portName, true);
                if (tempInterface != null)
                {
                    if (IsMainSwitchPort(portName))
                    {
                        if (!VLAN.Interfaces.Exists(item => item.PortName == portName))
                        {
                            VLAN.Interfaces.Add(tempInterface);
                        }
                    }
                    else
                    {
                        // Ports of units that are not members of this stack are dropped.
                        EthernetSwitchDTO tempSwitch = FindSwitch(portName);
                        if (tempSwitch != null)
                        {
                            {
                                PCEthernetVLANDTO memberVlan = tempSwitch.VLANs.Find(item => item.VLANID == vlanId);

                                if (memberVlan == null)
                                {
                                    memberVlan = (PCEthernetVLANDTO)VLAN.Clone();
                                    tempSwitch.VLANs.Add(memberVlan);
                                }
                                if (!memberVlan.Interfaces.Exists(item => item.PortName == portName))
                                {
                                    memberVlan.Interfaces.Add(tempInterface);
                                }
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// This method parses sections for jumboframe of PCEthernet
        /// </summary>
        /// <param name="content">Content to check</param>
        private bool IsJumboFramesEnabled(string content)
        {
            // True when the configuration text has a "port jumbo-frame" line as the pattern
            // describes; the result picks 9000 or 1500 for new ports in ParsePCEthernetPortInfo.
            return Utils.IsMatch(content, "^port\\sjumbo-frame\\s*\\n");
        }

        /// <summary>
        /// Parse IP Address of the device from the main output file.
        /// </summary>
        private void ParsePCEthernetIPAddress()
        {
            // The first address after the fixed marker label in the captured text becomes the
            // switch IP address; without the label the address is left as it was.
            Match match = Regex.Match(m_bldrEntireFile.ToString(), @"Lasso_Device_IP_Address:(\d+.\d+.\d+.\d+)");
            if (match.Success)
            {
                m_objEthernetSwitch.IPAddress = match.Groups[1].Value;
            }
        }

        /// <summary>
        /// This method parses sections for additional VLAN
        /// </summary>
        /// <param name="nodeName">Name of the node to be processed</param>
        private void ParseAdditionalVLANs(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet Additional VLAN Info section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                XmlNode vlanNode=sectionNode.SelectSingleNode("value[@property ='vlanIds']");
                if (vlanNode != null)
                {
                    // Group 1 of each match is a VLAN ID; IDs already registered keep their table
                    // name and type, and new ones get "Not Available" for both.
                    MatchCollection nodeMatches = Utils.ExtractMatches(ref fileContentToParse, vlanNode.InnerText);
                    foreach (Match matchVlan in nodeMatches)
                    {
                        int vlanId = -1;
                        if (int.TryParse(matchVlan.Groups[1].Value, out vlanId) && vlanId != -1)
                        {
                            FindAndAddVLANToCurrentSwitch(vlanId, "Not Available", "Not Available");
                        }
                    }
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet additional VLAN info section. " + genericException.Message);
            }
            DebugLogger.WriteToLog("PCEthernet additional VLAN info section parsed successfully.");
        }

        /// <summary>
        /// Parses the stand-by unit of the stack.
        /// </summary>
        /// <param name="nodeName">Name of the node to be processed</param>
        private void ParseStandByStatus(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet StandByStatus section started...");
            int standByUnit = -1;
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }

                XmlNode standByInfoNode = sectionNode.SelectSingleNode("value[@property ='StandByStatus']");
                if (standByInfoNode == null)
                {
                    return;
                }
                // Only the unit named as standby is marked "Yes" and the others are left
                // unchanged; when no switch has that unit, every switch, the main one included,
                // becomes "Not Applicable".
                standByUnit = Utils.ExtractValue<int>(fileContentToParse.ToString(), standByInfoNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                DebugLogger.WriteToLog("PCEthernet StandByStatus section parsed successfully.");
                EthernetSwitchDTO standbySwitch = m_oEthernetSwitchCollection.Find(item => item.UnitNo == standByUnit);
                if (standbySwitch!=null)
                {
                    standbySwitch.StandByStatus = "Yes";
                }
                else
                {
                    m_oEthernetSwitchCollection.ForEach(item =>item.StandByStatus="Not Applicable");
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet StandByStatus section. " + genericException.Message);
            }

        }

        private void ParsePCEthernetLldpDeviceInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet Lldp Tlv Info section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }
                
                
               
                    string pattern1, pattern2,contentToParse;
                    Match m1,m2;
                    DataTable lldpTlv=new DataTable();
                    // Two table layouts: pattern1 has the ETS columns and pattern2 does not; when
                    // both match, the pattern2 table replaces the first. Without an Interface or
                    // Port column the method returns.
                    XmlNode lldpNode = sectionNode.SelectSingleNode("table[@property = 'LldpTable']");
                    pattern1 = Utils.GetAttributeValue(lldpNode, "pattern1");
                    m1 = Regex.Match(fileContentToParse.ToString(), pattern1, RegexOptions.IgnoreCase);
                    pattern2 = Utils.GetAttributeValue(lldpNode, "pattern2");
                    m2 = Regex.Match(fileContentToParse.ToString(), pattern2, RegexOptions.IgnoreCase);
                    if (m1.Success)
                    {
                        contentToParse = m1.Groups[1].Value.Trim();
                         lldpTlv = Utils.ExtractTableData(contentToParse, "", "", "Interface", "ETS Config", "ETS Recommend", "PFC", "App priority");
                    }
                    if (m2.Success)
                    {
                         contentToParse = m2.Groups[1].Value.Trim();
                         lldpTlv = Utils.ExtractTableData(contentToParse, "", "", "Port","PFC", "App priority");
                    }
                    if (!lldpTlv.Columns.Contains("Interface") && !lldpTlv.Columns.Contains("Port"))
                        return;
                    PCEthernetLldpTlvDTO lldpTlvDetails = new PCEthernetLldpTlvDTO();
                    foreach (DataRow lldpTlvContent in lldpTlv.Rows)
                    {
                        lldpTlvDetails = new PCEthernetLldpTlvDTO();
                        if (lldpTlv.Columns.Contains("Interface"))
                        {
                            lldpTlvDetails.InterfaceName = lldpTlvContent["Interface"].ToString();
                        }
                        else
                        {
                            lldpTlvDetails.InterfaceName = lldpTlvContent["Port"].ToString();
                        }
                        // Only rows whose name is Gi, Te, Fo or Fe followed by digits, such as
                        // "Te1/0/1", are kept, so other text rows returned by the table parse are
                        // dropped. ETS values are read only when the layout has those columns.
                        if (Regex.IsMatch(lldpTlvDetails.InterfaceName, @"(?:(?:Gi|Te|Fo|Fe)\d+\S+\d+)"))
                        {
                            if (lldpTlv.Columns.Contains("ETS Config"))
                            {
                                lldpTlvDetails.ETSConfig = lldpTlvContent["ETS Config"].ToString();
                            }
                            if (lldpTlv.Columns.Contains("ETS Recommend"))
                            {
                                lldpTlvDetails.ETSRecommend = lldpTlvContent["ETS Recommend"].ToString();
                            }
                            lldpTlvDetails.PFC = lldpTlvContent["PFC"].ToString();
                            lldpTlvDetails.AppPriority = lldpTlvContent["App priority"].ToString();
                            m_objEthernetSwitch.LldpTlvPort.Add(lldpTlvDetails);
                        }
                    }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Lldp Tlv Info section. " + genericException.Message);
            }
        }
        private void ParsePCEthernetLldpRemoteDeviceInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet Lldp RemoteDevice Info section started...");

            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);

                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);

                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }

                XmlNode lldpRemoteNode = sectionNode.SelectSingleNode("loop[@name = 'LldpRemoteLoop']");
                if (lldpRemoteNode == null)
                {
                    return;
                }
                string currentMatchPattern = Utils.GetAttributeValue(lldpRemoteNode, "title");

                // Each title-pattern match is one remote device row, filled by the loop's child
                // nodes and appended to the main switch.
                MatchCollection matches = Utils.ExtractMatches(fileContentToParse.ToString(), currentMatchPattern);

                foreach (Match matchItem in matches)
                {
                    PCEthernetLldpRemoteDTO lldpRemoteRow = new PCEthernetLldpRemoteDTO();
                    foreach (XmlNode lldpRemoteChildNode in lldpRemoteNode.ChildNodes)
                    {
                        Utils.FillDTO(lldpRemoteChildNode, matchItem.Value, lldpRemoteRow);
                    }
                    m_objEthernetSwitch.LldpRemotePort.Add(lldpRemoteRow);
                }


            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Lldp RemoteDevice section. " + genericException.Message);
            }
        }
        private void ParsePeerDCBxVersion(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet PeerDCBxVersion section started...");

            try
            {
                string pattern="" , localInterfaceName, contentToParseInner;
                XmlNode sectionNode = GetSectionNode(nodeName);

                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);

                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }

                XmlNode lldpRemoteNode = sectionNode.SelectSingleNode("loop");
                if (lldpRemoteNode == null)
                {
                    return;
                }

                foreach (PCEthernetLldpRemoteDTO lldpRemoteRow in m_objEthernetSwitch.LldpRemotePort)
                {

                    // For each LLDP remote row, the text after Te in its local interface name,
                    // "1/0/5" for "Te1/0/5", fills the {0} slot of the loop's pattern; the text
                    // that pattern extracts is then applied to the same row by Utils.SetDTOValues.
                    localInterfaceName = Utils.ExtractValue<string>(lldpRemoteRow.LocalInterfaceName, @"Te(.*)");
                    pattern = string.Format(Utils.GetAttributeValue(lldpRemoteNode, "pattern"), localInterfaceName);
                    contentToParseInner = Utils.ExtractValue<string>(fileContentToParse.ToString(), pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    Utils.SetDTOValues(lldpRemoteNode, contentToParseInner, lldpRemoteRow);
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet PeerDCBxVersion section. " + genericException.Message);
            }
        }
        private void ParseFlowControlStatus(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet FlowControlStatus section started...");

            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);

                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }

                XmlNode flowControlNode = sectionNode.SelectSingleNode("value[@property ='FlowControl']");
                if (flowControlNode == null)
                {
                    return;
                }
                // One flow-control value for the whole output is copied to every switch in the
                // collection, the main one included.
                string flowControl = Utils.ExtractValue<string>(fileContentToParse.ToString(), flowControlNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);                
                DebugLogger.WriteToLog("PCEthernet FlowControlStatus section parsed successfully.");

                m_oEthernetSwitchCollection.ForEach(item =>item.FlowControl=flowControl);
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet FlowControlStatus section. " + genericException.Message);
            }

        }

        private void ParsePCEthernetCOSMappingInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet ClassOfService Dot1p-mapping section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }
                XmlNode dot1pNode = sectionNode.SelectSingleNode("loop[@name = 'COSMapping']");
                if (dot1pNode == null)
                {
                    return;
                }
                
                string currentMatchPattern = Utils.GetAttributeValue(dot1pNode, "title");

                // Each title-pattern match becomes one dot1p mapping row in the shared DCB object.
                MatchCollection matches = Utils.ExtractMatches(fileContentToParse.ToString(), currentMatchPattern);

                foreach (Match matchItem in matches)
                {
                    PCEthernetCOSMappingDTO dot1pRow = new PCEthernetCOSMappingDTO();
                    foreach (XmlNode dot1pChildNode in dot1pNode.ChildNodes)
                    {                       
                        Utils.FillDTO(dot1pChildNode, matchItem.Value, dot1pRow);
                    }
                    dcb.COSMapping.Add(dot1pRow);
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet ClassOfService Dot1p-mapping Info section. " + genericException.Message);
            }
        }
        private void ParsePCEthernetCOSTrafficClassGroupInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet ClassOfService TrafficClassGroup section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }
                XmlNode trafficNode = sectionNode.SelectSingleNode("loop[@name = 'COSTrafficClassGroup']");
                if (trafficNode == null)
                {
                    return;
                }
                string currentMatchPattern = Utils.GetAttributeValue(trafficNode, "title");
                // Same scheme for class-of-service traffic class groups.
                MatchCollection matches = Utils.ExtractMatches(fileContentToParse.ToString(), currentMatchPattern);
                foreach (Match matchItem in matches)
                {
                    PCEthernetCOSTrafficClassGroupDTO trafficRow = new PCEthernetCOSTrafficClassGroupDTO();
                    foreach (XmlNode trafficChildNode in trafficNode.ChildNodes)
                    {
                        Utils.FillDTO(trafficChildNode, matchItem.Value, trafficRow);
                    }
                    dcb.COSTrafficClassGroup.Add(trafficRow);
                }

            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet ClassOfService TrafficClassGroup Info section. " + genericException.Message);
            }
        }
        private void ParsePCEthernetTrafficClassGroupInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet TrafficClassGroup section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }
                XmlNode trafficNode = sectionNode.SelectSingleNode("loop[@name = 'InterfaceTrafficClassGroup']");
                if (trafficNode == null)
                {
                    return;
                }
                string currentMatchPattern = Utils.GetAttributeValue(trafficNode, "title");
                // Same scheme for per-interface traffic class groups.
                MatchCollection matches = Utils.ExtractMatches(fileContentToParse.ToString(), currentMatchPattern);
                foreach (Match matchItem in matches)
                {
                    PCEthernetTrafficClassGroupDTO trafficRow = new PCEthernetTrafficClassGroupDTO();
                    foreach (XmlNode trafficChildNode in trafficNode.ChildNodes)
                    {
                        Utils.FillDTO(trafficChildNode, matchItem.Value, trafficRow);
                    }
                    dcb.TrafficClassGroup.Add(trafficRow);
                }

            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet TrafficClassGroup Info section. " + genericException.Message);
            }
        }
        private void ParsePCEthernetPriorityFlowControlInfo(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet PriorityFlowControl section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }
                XmlNode priorityNode = sectionNode.SelectSingleNode("loop[@name = 'InterfacePriorityFlowControl']");
                if (priorityNode == null)
                {
                    return;
                }
                string currentMatchPattern = Utils.GetAttributeValue(priorityNode, "title");
                // Same scheme for per-interface priority flow control.
                MatchCollection matches = Utils.ExtractMatches(fileContentToParse.ToString(), currentMatchPattern);
                foreach (Match matchItem in matches)
                {
                    PCEthernetPriorityFlowControlDTO priorityRow = new PCEthernetPriorityFlowControlDTO();
                    foreach (XmlNode priorityChildNode in priorityNode.ChildNodes)
                    {
                        Utils.FillDTO(priorityChildNode, matchItem.Value, priorityRow);
                    }
                    dcb.PriorityFlowControl.Add(priorityRow);
                }

            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet PriorityFlowControl Info section. " + genericException.Message);
            }
        }
        private bool is55xxModelType()
        {
            string modelContentPattern = string.Empty;
            try
            {
                // Looks for the 55xx type text in any row of the section42 model table; an empty
                // section, a missing table node, a failed match or any exception gives false.
                XmlNode versionInfoNode = GetSectionNode("section42");
                StringBuilder sectionContent = GetEthernetSwitchSection(versionInfoNode);
                if (string.IsNullOrEmpty(sectionContent.ToString()))
                {
                    return false ;
                }
                XmlNode modelNode = versionInfoNode.SelectSingleNode("table[@property = 'PC55xxType']");
                if (modelNode != null)
                {
                    modelContentPattern = Utils.GetAttributeValue(modelNode, "pattern");
                    Match m1 = Regex.Match(sectionContent.ToString(), modelContentPattern, RegexOptions.IgnoreCase);
                    if (m1.Success)
                    {
                        string modelTableContentToParse = m1.Groups[1].Value.Trim();
                        DataTable modelDataTable = Utils.ExtractTableData(modelTableContentToParse, "", 1, "Unit", "Unit", "Type");
                        foreach (DataRow switchModelType in modelDataTable.Rows)
                        {
                            if (switchModelType["Type"].ToString().Contains("PowerConnect 55"))
                            {
                                return true;
                            }
                        }
                    }                    
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("Error while checking for PC 55xx series model type"+ genericException.Message);
            }
            return false;
        }
        private bool IsSimpleMode()
        {
            // This pattern specis the ports and the aggregator groups are directly bound for simple MODE switch. the ports are not bound to port channels
            try
            {
                // Only the first child node's regex decides the mode, tested against the section26
                // text; no children, or any exception such as a missing section, gives false.
                XmlNode sectionNode = GetSectionNode("section26");
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                XmlNodeList switchModeNodeList = sectionNode.ChildNodes;
                foreach (XmlNode switchModeNode in switchModeNodeList)
                {
                    string switchMode = switchModeNode.InnerText;
                    return Regex.IsMatch(fileContentToParse.ToString(), switchMode);
                }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing PCEthernet switch - Switch Mode. " +  genericException.Message);
            }
            return false;
        }

        private List<int> ParsePCEthernetAggregatorGroupIds(string nodeName)
        {
            DebugLogger.WriteToLog("Filtering out PCEthernet Simple Port Aggregator Group Info with PORTS...");
            // The list is created on the first value node that has matches, so the result stays
            // null when no IDs are found; ParsePCEthernetAggregatorGroupInfo then throws on
            // Contains, logs it and records no groups.
            List<int> aggregatorGroupIds = null;
            try
            {
            XmlNode sectionNode = GetSectionNode(nodeName);
            StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
            XmlNodeList switchAggregatorNodeList = sectionNode.ChildNodes;
            MatchCollection matches;
            
                foreach (XmlNode aggregatorGroupNode in switchAggregatorNodeList)
                {
                    ArrayList matchList = new ArrayList();
                    if (aggregatorGroupNode.Name == "loop")
                    {
                        matchList = Utils.GetMatchingList(ref fileContentToParse, aggregatorGroupNode.Attributes["title"].Value);
                        for (int i = 0; i < matchList.Count; i++)
                        {
                            string content = Convert.ToString(matchList[i]);
                            foreach (XmlNode aggregatorNode in aggregatorGroupNode.ChildNodes)
                            {
                                if (aggregatorNode.Name == "value")
                                {
                                    matches = Regex.Matches(content, aggregatorNode.InnerText);
                                    if (aggregatorGroupIds == null && matches.Count > 0)
                                    {
                                        aggregatorGroupIds = new List<int>();
                                    }
                                    foreach (Match matchItem in matches)
                                    {
                                        int id = 0;
                                        // Group 1 of each match is the ID; non-integer text is
                                        // skipped and duplicates are kept.
                                        if (int.TryParse(matchItem.Groups[1].Value, out id))
                                        {
                                            aggregatorGroupIds.Add(id);
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing PCEthernet switch - Filtering Aggregator Groups with ports. " + genericException.Message);
            }
            return aggregatorGroupIds;
        }
        private void ParsePCEthernetAggregatorGroupInfo(string nodeName, List<int> aggregatorGroupIds)
        {
            DebugLogger.WriteToLog("Parsing filtered out PCEthernet Simple Port Aggregator Group Info with PORTS...");
            
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                XmlNodeList switchAggregatorNodeList = sectionNode.ChildNodes;
                
                    foreach (XmlNode tempNode in switchAggregatorNodeList)
                    {
                        List<string> aggregatorGroup = new List<string>();
                        if (tempNode.Name != "loop")
                        {
                            continue;
                        }
                        // The section is split into chunks at each title-pattern match, and the
                        // same pattern read from a chunk gives its group ID; chunks with an ID of
                        // 0 or less, or not in aggregatorGroupIds, are skipped.
                        aggregatorGroup = Utils.Split(fileContentToParse.ToString(), tempNode.Attributes["title"].Value);
                        foreach (string content in aggregatorGroup)
                        {
                        int link = Utils.ExtractValue<int>(content, tempNode.Attributes["title"].Value, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                        if (link <= 0 || !aggregatorGroupIds.Contains(link))
                        {
                            continue;
                        }
                            PCEthernetAggregatorGroupDTO aggregatorGroupObject = new PCEthernetAggregatorGroupDTO();
                            aggregatorGroupObject.GroupId = link;

                            // The group is attached to the main switch before its ports are read,
                            // so it is stored even when all its ports belong to member units.
                            m_objEthernetSwitch.PortAggregatorGroup.Add(aggregatorGroupObject);

                            foreach (XmlNode switchNode in tempNode.ChildNodes)
                            {

                                switch (switchNode.Name)
                                {

                                    case "value":
                                        Utils.FillDTO(switchNode, content, aggregatorGroupObject);
                                        break;
                                    case "loop":
                                        List<string> tempList = Utils.Split(content, switchNode.Attributes["title"].Value);
                                        foreach (string m8Content in tempList)
                                        {
                                            // The first name made of three slash-separated parts,
                                            // such as "Te1/0/7", is the port; its dictionary entry
                                            // is cloned, which works because this runs before the
                                            // dictionary is released.
                                            string name3 = Utils.ExtractValue<string>(m8Content, @"(\S+/\S+/\S+)\s+\S+\s+(?:\S+\s+)?");
                            PCEthernetInterfaceDTO portDTO = GetInterfaceObject(name3, true);
                            // The interface object is built from the cloned port, which is null
                            // when the name is not in the dictionary; the loop's child nodes then
                            // fill it from the port's text.
                            PCEthernetAggregatorGroupInterfaceDTO interfaceObject = new PCEthernetAggregatorGroupInterfaceDTO(portDTO);
                                            foreach (XmlNode loopBodyNode in switchNode.ChildNodes)
                                            {
                                                Utils.FillDTO(loopBodyNode, m8Content, interfaceObject);
                                            }
                                            // Main switch ports go into the group directly; ports
                                            // of other units go to a copy of the group on their
                                            // member switch.
                                            if (IsMainSwitchPort(name3))
                                            {
                                                aggregatorGroupObject.Interfaces.Add(interfaceObject);
                                            }
                                            else
                                            {
                                                MapAggregatorGroupToMember(aggregatorGroupObject, interfaceObject);
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing PCEthernet switch - Aggregator Groups Info. " + genericException.Message);
            }
        }
        /// <summary>
        /// Maps aggregator group to one of it's members (switches).
        /// </summary>
        /// <param name="aggregatorGroup"></param>
        /// <param name="aggregatorGroupInterface"></param>
        private void MapAggregatorGroupToMember(PCEthernetAggregatorGroupDTO aggregatorGroup, PCEthernetAggregatorGroupInterfaceDTO aggregatorGroupInterface)
        {
            // Nothing is recorded when either object is null or the port's unit is not a known
            // member. A member gets a clone of the group, found or made by GroupId, the first time
            // one of its ports appears, and later ports of that group join the same clone.
            if ((aggregatorGroup == null) || (aggregatorGroupInterface == null))
            {
                return;
            }
            EthernetSwitchDTO member = FindSwitch(aggregatorGroupInterface.PortName);
            if (member == null)
            {
                return;
            }
            PCEthernetAggregatorGroupDTO memberAggregatorGroup = member.PortAggregatorGroup.Find(item => item.GroupId == aggregatorGroup.GroupId);
            if (memberAggregatorGroup == null)
            {
                memberAggregatorGroup = (PCEthernetAggregatorGroupDTO)aggregatorGroup.Clone();
                member.PortAggregatorGroup.Add(memberAggregatorGroup);
            }
            memberAggregatorGroup.Interfaces.Add(aggregatorGroupInterface);
        }

        /// <summary>
        /// This method parses sections for Slot Information specifc info of PCEthernet
        /// </summary>
        /// <param name="nodeName">Name of the node to be processed</param>
        private void ParsePCSlotInformation(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet Slot Info section started...");
            try
            {
                XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }

                // Each title-pattern match is one slot row filled by Utils.FillDTO and appended to
                // the main switch.
                XmlNode stackNode = sectionNode.SelectSingleNode("loop[@name = 'SlotLoop']");
                if (stackNode == null)
                {
                    return;
                }
                string currentMatchPattern = Utils.GetAttributeValue(stackNode, "title");
                MatchCollection matches = Utils.ExtractMatches(fileContentToParse.ToString(), currentMatchPattern);
                PowerConnectSlotDTO powerConnectslotObject = null;
                foreach (Match matchItem in matches)
                {
                    powerConnectslotObject = new PowerConnectSlotDTO();
                    foreach (XmlNode slotNode in stackNode.ChildNodes)
                    {
                        Utils.FillDTO(slotNode, matchItem.Value, powerConnectslotObject);
                    }
                    this.m_objEthernetSwitch.SlotInformation.Add(powerConnectslotObject);
                }

            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Slot Info section. " + genericException.Message);
            }
        }

        #region SpanningTree Section Parsers
        /// <summary>
        /// This method parses sections for Spanning Tree Interface section of PCEthernet
        /// </summary>
        /// <param name="nodeName">Name of the node to be processed</param>
        private void ParsePCSpanningTreeInterfaceInformation(string nodeName)
        {
            DebugLogger.WriteToLog("Parsing PCEthernet Spanning Tree Interface section started...");
            try
            {

                // Parsing of MST, VlanMapped, and Spanning Tree specific to PCEthernet

                string bpduFloodingValue, spanningMode, portFastValue;
                List<string> tempFiles;
                XmlNode interfacesNode;
             
                    XmlNode sectionNode = GetSectionNode(nodeName);
                StringBuilder fileContentToParse = GetEthernetSwitchSection(sectionNode);
                if (string.IsNullOrEmpty(fileContentToParse.ToString()))
                {
                    return;
                }

                // The output is split into one chunk per MST instance; without any MST heading the
                // whole section is treated as one chunk.
                tempFiles = Utils.Split(fileContentToParse.ToString(), @"MST\s+(\d)");
                if (tempFiles.Count == 0)
                {
                    tempFiles.Add(fileContentToParse.ToString());
                }

                // The three switch-wide values are read from the whole section; a missing node
                // returns before anything is stored.
                XmlNode bpduFloodingNode = sectionNode.SelectSingleNode("value[@property ='BPDUFlooding']");
                if (bpduFloodingNode == null)
                {
                    return;
                }

                bpduFloodingValue = Utils.ExtractValue<string>(fileContentToParse.ToString(), bpduFloodingNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                XmlNode spanningModeNode = sectionNode.SelectSingleNode("value[@property ='SpanningMode']");
                if (spanningModeNode == null)
                {
                    return;
                }
                spanningMode = Utils.ExtractValue<string>(fileContentToParse.ToString(), spanningModeNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                XmlNode portFastNode = sectionNode.SelectSingleNode("value[@property ='PortFast']");
                if (portFastNode == null)
                {
                    return;
                }
                portFastValue = Utils.ExtractValue<string>(fileContentToParse.ToString(), portFastNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                foreach (string tempFile in tempFiles)
                {
                    // The interface table runs from its header line to the line before the next
                    // prompt, and the pattern expects CRLF line endings. A chunk without such a
                    // table stops the loop, though the switch-wide values below are still stored.
                    string interfaceInfo = Utils.ExtractValue<string>(tempFile, @"(Name\s+State\s+\S+\s+Cost\s+Sts\s+Role\s+.*)\r\n\S+#", RegexOptions.Singleline);

                    if (interfaceInfo == null)
                    {
                        break;
                    }
                    string[] stop = interfaceInfo.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    int nextIndex = 1;
                    // The row index of the first dashed separator line, or 1 when there is none,
                    // is passed to Utils.ExtractTableData; only rows containing Enabled or
                    // disabled are read as data rows.
                    for (int i = 0; i < stop.Length; i++)
                    {
                        Match m = Regex.Match(stop[i], @"--+");
                        if (m.Success)
                        {
                            nextIndex = i;
                            break;
                        }
                    }

                    DataTable dt = Utils.ExtractTableData(interfaceInfo, ".*\\S+\\s*(?:(?:E|e)nabled|(?:D|d)isabled).*", nextIndex, "");
                    PCEthernetSpanningTreeDTO newSpanningTreeDTO = new PCEthernetSpanningTreeDTO();
                    PCEthernetSpanningTreeInterfacesDTO spanningTreeInterface;
                    foreach (DataRow dr in dt.Rows)
                    {
                        spanningTreeInterface = new PCEthernetSpanningTreeInterfacesDTO();
                        foreach (DataColumn col in dt.Columns)
                        {
                            // Column names map to DTO property names, except Prio.Nbr, which maps
                            // to Priority.
                            Utils.SetDTOValue(col.ColumnName.ToString() == "Prio.Nbr" ? "Priority" : col.ColumnName.ToString(), dr[col].ToString(), spanningTreeInterface);
                        }
                        newSpanningTreeDTO.SpanningTreeInterfaces.Add(spanningTreeInterface);
                    }
                
                    // A missing MSTID, VlansMapped, ROOTID or BRIDGEID node returns from the
                    // method, so nothing further is stored, including the switch-wide values.
                    interfacesNode = sectionNode.SelectSingleNode("value[@property ='MSTID']");
                        if (interfacesNode == null)
                        {
                            return;
                        }
                    string mstId = Utils.ExtractValue<string>(tempFile.ToString(), interfacesNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    newSpanningTreeDTO.MSTID = mstId;
                        interfacesNode = sectionNode.SelectSingleNode("value[@property ='VlansMapped']");
                        if (interfacesNode == null)
                        {
                            return;
                        }
                    string vlansMappedSpanningTree = Utils.ExtractValue<string>(tempFile.ToString(), interfacesNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    newSpanningTreeDTO.VlansMappedSpanningTree = vlansMappedSpanningTree;
                        interfacesNode = sectionNode.SelectSingleNode("loop[@name = 'ROOTID']");
                        if (interfacesNode == null)
                        {
                            return;
                        }
                        string currentMatchPattern = Utils.GetAttributeValue(interfacesNode, "title");
                    MatchCollection matches = Utils.ExtractMatches(tempFile.ToString(), currentMatchPattern);

                    PCEthernetSpanningTreeDTO tempSpanningTree = new PCEthernetSpanningTreeDTO();
                    // ROOTID and BRIDGEID matches fill one scratch DTO and their fields are copied
                    // out; when several match, the last match's values remain.
                    foreach (Match matchItem in matches)
                    {
                        foreach (XmlNode interfaceNode in interfacesNode.ChildNodes)
                        {
                        Utils.FillDTO(interfaceNode, matchItem.Value, tempSpanningTree);
                        }
                        newSpanningTreeDTO.RootIDAddress = tempSpanningTree.RootIDAddress;
                        newSpanningTreeDTO.RootIDPathCost = tempSpanningTree.RootIDPathCost;
                        newSpanningTreeDTO.RootIDPriority = tempSpanningTree.RootIDPriority;
                        newSpanningTreeDTO.RootIDRootPort = tempSpanningTree.RootIDRootPort;
                    }
                        interfacesNode = sectionNode.SelectSingleNode("loop[@name = 'BRIDGEID']");
                        if (interfacesNode == null)
                        {
                            return;
                        }
                        currentMatchPattern = Utils.GetAttributeValue(interfacesNode, "title");
                        matches = Utils.ExtractMatches(tempFile.ToString(), currentMatchPattern);

                        foreach (Match matchItem in matches)
                        {
                        foreach (XmlNode interfaceNode in interfacesNode.ChildNodes)
                        {
                            Utils.FillDTO(interfaceNode, matchItem.Value, tempSpanningTree);
                        }

                        newSpanningTreeDTO.BridgeIDAddress = tempSpanningTree.BridgeIDAddress;
                        newSpanningTreeDTO.BridgeIDPriority = tempSpanningTree.BridgeIDPriority;
                    }
                    // An instance is kept unless both the root priority and the root address are
                    // empty.
                    if (!(newSpanningTreeDTO.RootIDPriority.Equals("") && newSpanningTreeDTO.RootIDAddress.Equals("")))
                    {
                        m_objEthernetSwitch.SpanningTreeInfo.Add(newSpanningTreeDTO);
                    }
                }
                // Set only after every chunk has been handled; the early returns above skip these
                // three assignments.
                m_objEthernetSwitch.SpanningMode = spanningMode;
                m_objEthernetSwitch.BPDUFlooding = bpduFloodingValue;
                m_objEthernetSwitch.PortFast = portFastValue; 
            }
            catch (Exception genericException)
            {
                DebugLogger.WriteToLog("An error occured while parsing the PCEthernet Spanning Tree Interface Info section. " + genericException.Message);
            }
        }
        #endregion

        public bool ParseDevice(StringBuilder fileContent, XmlDocument defsXMLDocument, out List<EthernetSwitchDTO> switchCollection, out List<PCFrontPortStackingDTO> frontPortStackingDTO, out PCEthernetDCBDTO dcb)
        {
            // The caller's list becomes the internal collection, so every switch added while
            // parsing is already in the returned list. Exceptions from the parsers that have no
            // try block leave this method.
            switchCollection = new List<EthernetSwitchDTO>();
            m_oEthernetSwitchCollection = switchCollection;
            m_xmlPCEthernetDefs = defsXMLDocument;
            m_bldrEntireFile = fileContent;
            frontPortStackingDTO = new List<PCFrontPortStackingDTO>();
            ParsePCEthernetSwitch();
            // The front-port list and DCB object returned are this instance's own fields, not
            // copies made for the caller.
            frontPortStackingDTO = this.frontPortStackingDTO;
            dcb = this.dcb;
            // The main switch is inserted at index 0 at the start of parsing, so the count is at
            // least one whenever ParsePCEthernetSwitch returns normally.
            if (switchCollection.Count != 0)
                return true;
            else
                return false;

        }

    }
}
