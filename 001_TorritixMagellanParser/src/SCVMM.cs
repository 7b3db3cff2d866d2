using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Torritix.Magellan.SANParserInterface;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Torritix.Magellan.Parser
{
  /// <summary>
  /// Turns the sections of one collected report into an SCVMMDTO. Section names come from the
  /// definitions XML; each section is located and split by patterns held there. Keeps per-instance
  /// state, so one instance should parse one report at a time.
  /// </summary>
  public class SCVMM
  {
    private string fileContent = string.Empty;
    private XmlDocument defsXML;
    private SCVMMDTO scvmmDTO;

    /// <summary>
    /// Maps virtual network adapter with list of Mac addresses
    /// </summary>
    private Dictionary<string, string> VirtualAdapterToMACAddressListMap = new Dictionary<string, string>();

    /// <summary>
    /// Parses SCVMMDTO data
    /// </summary>
    /// <param name="content"></param>
    /// <param name="defsXMLDocument"></param>
    /// <param name="scvmmDTObject"></param>
    /// <returns></returns>
    public bool ParseData(string content,  XmlDocument defsXMLDocument, out SCVMMDTO scvmmDTObject)
    {
      bool success = false;

      // These fields are shared by every helper below, so they must be set before any section is
      // parsed.
      defsXML = defsXMLDocument;      
      fileContent = content;
      scvmmDTO = new SCVMMDTO();
      // The out parameter is given the same object that the helpers fill, so the caller sees every
      // section that parsed, even when the result is false.
      scvmmDTObject = scvmmDTO;
      
      /****************************Parse Server Info******************************/  
      success = ParseServerInfo("section1");
      
      /****************************Parse Group Info********************************/
      success = success & ParseVMMGroupInfo("section7");

      //Parse Clusters Info
      success = success & ParseVMMClustersInfo("section8");

      /*********************************************
       * Parse all the Host sub sections
       ********************************************/
      List<SCVMMHostInfoDTO> hostInfoList = ParseSCVMMHostInfo<SCVMMHostInfoDTO>("section2");      
      
      // A null list means the host section threw; both null and empty skip every host-related
      // section.
      if (hostInfoList != null && hostInfoList.Count > 0)
      {
        List<SCVMMHostDiskInfoDTO> diskInfoList = ParsePhysicalDisksInfo("section9");

        // Section10 has to be parsed before section4 is matched, because it fills
        // VirtualAdapterToMACAddressListMap, which ParseVAdaptersInfo reads.
        List<SCVMMVMInfo> vmInfoList = ParseSCVMMVMInfo<SCVMMVMInfo>("section3");

        List<SCVMMAdaptersDTO> networkAdapters = ParseNetworkAdaptersInfo("section6");

        Dictionary<string, List<SCVMMVirtualAdaptersVMMapDTO>> virtualAdapterList = ParseVirtualNetworkAdapters("section10");
        
        List<SCVMMVMAdaptersDTO> vmAdaptersList = ParseVMNetworkAdaptersInfo("section4");

        foreach (SCVMMHostInfoDTO vmHost in hostInfoList)
        {
          //Clusters Info
          List<SCVMMClustersDTO> cDTOList = scvmmDTO.VMMClustersList;
          StringBuilder strNodes = new StringBuilder();
          foreach (SCVMMClustersDTO sCVMMClustersDTO in cDTOList)
          {
            // Match on the trimmed host name; Trim throws if AvailableStorageNode is null.
            if (sCVMMClustersDTO.AvailableStorageNode.Trim().Equals(vmHost.Name.Trim()))
            {
              vmHost.State = "Active";
            }
            // Cluster Nodes values are joined with a space between them, so the passive check can
            // split them into whole node names.
            strNodes.Append(sCVMMClustersDTO.Nodes).Append(' ');
          }

          //Check for all passive hosts
          if (vmHost.State.Equals(string.Empty) && Array.IndexOf(strNodes.ToString().Split(new char[] { ' ', ',', '{', '}' }, StringSplitOptions.RemoveEmptyEntries), vmHost.Name.Trim()) != -1)
          {
            vmHost.State = "Passive";
          }
          else
          {
            vmHost.State = "Active";
          }

          ///For Processor speed, we need value in GHz and after parsing the
          ///Host section, it will be in MHz so it needs to be converted here.
          if (vmHost.ProcessorSpeed != null && !vmHost.ProcessorSpeed.Equals(string.Empty))
          {
            // Integer division truncates: 2660 MHz gives "2 Ghz". A value that is not numeric
            // throws here; nothing in this method catches it.
            Int64 processorSpeed = Convert.ToInt64(vmHost.ProcessorSpeed.Trim());
            processorSpeed = processorSpeed / 1000;
            vmHost.ProcessorSpeed = processorSpeed + " Ghz";
          }

          //Convert total memory to Gb size
          if (!vmHost.TotalMemory.Equals(string.Empty))
          {
            vmHost.TotalMemory = ConvertBytes(vmHost.TotalMemory);
          }

          if (!vmHost.AvailableStorageCapacity.Equals(string.Empty))
          {
            vmHost.AvailableStorageCapacity = ConvertBytes(vmHost.AvailableStorageCapacity);
          }

          //Physical Disks
          foreach (SCVMMHostDiskInfoDTO diskInfo in diskInfoList)
          {
            // The disk's VMHost has to equal the host name or be its first dotted label.
            if (!diskInfo.VMHost.Equals(string.Empty) && HostNameMatches(vmHost.Name, diskInfo.VMHost))
            {
              // Capacity is rewritten in place, so a disk must match one host only.
              diskInfo.Capacity = ConvertBytes(diskInfo.Capacity);
              vmHost.PhysicalDisks.Add(diskInfo);
            }
          }

          //VM Info
          vmHost.NoOfVMs = ParseVMsInfo(vmHost, virtualAdapterList, vmInfoList).ToString();

          //VM Adapters Info
          ParseVAdaptersInfo(vmHost, vmInfoList, vmAdaptersList);

          //VM Network Adapters
          foreach (SCVMMAdaptersDTO adapterInfo in networkAdapters)
          {
            if (!adapterInfo.VMHost.Equals(string.Empty) && HostNameMatches(vmHost.Name, adapterInfo.VMHost))
            {
              vmHost.NetworkAdapters.Add(adapterInfo);
            }
          }          
        }
        
        scvmmDTO.HostInfo = hostInfoList;
      }

      /***************************Parse Operating Systems Info***************************/
      success = success & ParseSCVMMOperatingSystemsInfo("section5");

      // The overall result reflects only the server, group, cluster and OS sections. Host, disk,
      // VM and adapter failures are logged but leave it true.
      return success;
    }

    /// <summary>
    /// Converst size from bytes to human readable strings
    /// </summary>
    /// <param name="BytesAsStr"></param>
    /// <returns></returns>
    private string ConvertBytes(string BytesAsStr)
    {
      // Empty, "0", or a value that fails to parse all give this text. OverflowException is not
      // caught here and goes to the caller.
      string retString = "0.00 Gb";
      if (BytesAsStr.Equals(string.Empty) || BytesAsStr.Trim().Equals("0"))
        return retString;
      try
      {
        Int64 bytes = Convert.ToInt64(BytesAsStr.Trim());
        retString = Utils.GetSizeInUnits(bytes);
      }
      catch (FormatException ex)
      {
        DebugLogger.WriteToLog("Can't convert String to Long. " + ex.Message);
      }
      return retString;
    }

    /// <summary>
    /// True when the value equals the host name or is its first dotted label.
    /// </summary>
    private static bool HostNameMatches(string hostName, string value)
    {
      string name = hostName.Trim();
      string other = value.Trim();
      return name.Equals(other) || name.StartsWith(other + ".", StringComparison.Ordinal);
    }

    /// <summary>
    /// Get all the server info
    /// </summary>
    /// <param name="sectionName"></param>
    /// <returns></returns>
    private bool ParseServerInfo(string sectionName)
    {
      //parse Server information.

      DebugLogger.WriteToLog("Parsing Server info section started...");

      try
      {
        XmlNode sectionNode = Utils.GetSectionNode(defsXML, sectionName);
        string sectionContent = Utils.GetContent(fileContent, sectionNode);
        
        if (string.IsNullOrEmpty(sectionContent))
          return false;

        SCVMMServerDTO serverInfo = new SCVMMServerDTO();
        Utils.SetDTOValues(sectionNode, sectionContent, serverInfo);

        // The map always holds "default", so the fallback lookup cannot miss. A null
        // ProductVersion throws in ContainsKey and is caught below as a failure.
        Dictionary<String, String> productVersionAliaNames = LoadVMMProductAliasesMap();

        //Set the product alias using the product version map
        if (productVersionAliaNames.ContainsKey(serverInfo.ProductVersion))
          serverInfo.ProductAliasName = productVersionAliaNames[serverInfo.ProductVersion];
        else
          serverInfo.ProductAliasName = productVersionAliaNames["default"];             

        scvmmDTO.Server = serverInfo;

        DebugLogger.WriteToLog("Server info section parsed successfully.");
        return true;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing the Server info section. " + ex.Message);
        return false;
      }
    }   

    /// <summary>
    /// Get List of VMs whose virtual network matches the passed virtual adapter name.
    /// </summary>
    /// <param name="VMInfoList"></param>
    /// <param name="VAdapterName"></param>
    /// <returns>List of VM names</returns>
    private List<string> GetCommaSeparatedVMsByVAdapterName(List<SCVMMVMInfo> VMInfoList, string VAdapterName)
    {
      List<string> vmNames = new List<string>();
      try
      {
        string vmVA;
        foreach (SCVMMVMInfo vmInfo in VMInfoList)
        { 
         foreach (SCVMMVirtualAdaptersVMMapDTO vmVMap in vmInfo.VSwitchInfoList)
         {
            vmVA = vmVMap.VirtualNetwork.Trim();
            // Line breaks come from text wrapped in the report; spaces are removed only in that
            // case so the name matches keys built the same way elsewhere.
            if (vmVA.Contains("\r\n"))
            {
              vmVA = vmVA.Replace(" ", string.Empty).Replace("\r\n", string.Empty);
            }
            if (vmVA.Equals(VAdapterName) && !vmNames.Contains(vmInfo.VMName))
            {
              vmNames.Add(vmInfo.VMName);
            }
          }
        }
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while getting VMsList. Details - " + ex.Message);
      }
      return vmNames;
    }

    /// <summary>
    /// Parses the SCVMM Host info
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="sectionName"></param>
    /// <returns></returns>
    private List<T> ParseSCVMMHostInfo<T>(string sectionName) where T : IDTOObject
    {
      DebugLogger.WriteToLog("SCVMM Host info parsing started...");
      List<T> Dto = new List<T>();
      try
      {
        Dto.AddRange(SplitContentAndFillDTOs<T>(sectionName));
        DebugLogger.WriteToLog("SCVMM all Host sections parsed successfully.");
        return Dto;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing SCVMM Host info...Details: " + ex.Message);
        // Returns null, not an empty list, so that ParseData can skip all host processing.
        return null;
      }
    }

    /// <summary>
    /// Parses the SCVMM VM info
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="sectionName"></param>
    /// <returns></returns>
    private List<T> ParseSCVMMVMInfo<T>(string sectionName) where T : IDTOObject
    {
      DebugLogger.WriteToLog("SCVMM VM Info parsing started...");
      List<T> Dto = new List<T>();
      try
      {
        Dto.AddRange(SplitContentAndFillDTOs<T>(sectionName));
        DebugLogger.WriteToLog("SCVMM VM Info parsing ends...");
        return Dto;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing SCVMM VM info...Details: " + ex.Message);
        return null;
      }
    }

    /// <summary>
    /// Parses information related to no of VMs associated with the host
    /// </summary>
    private int ParseVMsInfo(SCVMMHostInfoDTO VmHost, Dictionary<string, List<SCVMMVirtualAdaptersVMMapDTO>> VMVNetworkAdapterListMap, List<SCVMMVMInfo> VMInfoList)
    {
      int vmCount = 0;      
      try
      {
        foreach (SCVMMVMInfo vmInfo in VMInfoList)
        {
          if (!vmInfo.VMHost.Equals(string.Empty) && HostNameMatches(VmHost.Name, vmInfo.VMHost))
          {
            //Add Mb at the end of memory
            if (!vmInfo.MemoryAssignedMB.Equals(string.Empty))
            {
              // Changes the shared VM object in place, so a VM must match one host only.
              vmInfo.MemoryAssignedMB = vmInfo.MemoryAssignedMB + " Mb";
            }
            if (!vmInfo.CPUUtilization.Equals(string.Empty))
            {
              vmInfo.CPUUtilization = vmInfo.CPUUtilization + "%";
            }
            //Convert total size from bytes to human readable form
            vmInfo.TotalUsedSpace = ConvertBytes(vmInfo.TotalUsedSpace);
           
            //Get virtual network adapter for the VM thru its name
            string vmName = vmInfo.VMName.Trim();
            if (vmName.Contains("\r\n"))
            {
              // VM names have line breaks removed and runs of spaces shrunk to one. Adapter names
              // instead lose every space; the keys of the section10 map are built that way.
              vmName = (new Regex("[ ]{2,}", RegexOptions.None)).Replace(vmName.Replace("\r\n", string.Empty), " ");
            }
            if (VMVNetworkAdapterListMap.ContainsKey(vmName))
            {
              vmInfo.VSwitchInfoList = VMVNetworkAdapterListMap[vmName];
            }

            VmHost.VMInfoList.Add(vmInfo);

            vmCount++;
          }
        }
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while getting SCVMM VM info...Details: " + ex.Message);
      }

      return vmCount;
    }

    /// <summary>
    /// Parses information related to VM adapters associated with the host
    /// </summary>
    /// <param name="VmHost"></param>
    /// <param name="VMInfoList"></param>
    /// <param name="VMAdaptersList"></param>
    private void ParseVAdaptersInfo(SCVMMHostInfoDTO VmHost, List<SCVMMVMInfo> VMInfoList, List<SCVMMVMAdaptersDTO> VMAdaptersList)
    {
      try
      {
        foreach (SCVMMVMAdaptersDTO vmAdapterInfo in VMAdaptersList)
        {
          if (!vmAdapterInfo.VMHost.Equals(string.Empty) && HostNameMatches(VmHost.Name, vmAdapterInfo.VMHost))
          {
            string vmAName = vmAdapterInfo.Name.Trim();
            if (vmAName.Contains("\r\n"))
            {
              vmAName = vmAName.Replace(" ", string.Empty).Replace("\r\n", string.Empty);
            }
            if (VirtualAdapterToMACAddressListMap.ContainsKey(vmAName))
            {
              // MAC lists are keyed by network name; a missing key leaves GuestMACAddresses as
              // parsed.
              vmAdapterInfo.GuestMACAddresses = VirtualAdapterToMACAddressListMap[vmAName];
            }

            //Find list of VMs that use the matching virtual adapter by its name
            vmAdapterInfo.GuestVMs = string.Join(", ", GetCommaSeparatedVMsByVAdapterName(VMInfoList, vmAName).ToArray());                                  
            
            VmHost.VMAdapters.Add(vmAdapterInfo);
          }
        }
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while getting Virtual Adapters...Details: " + ex.Message);
      }
    }

    /// <summary>
    /// Parses the physical disk info under the appropriate VM host.
    /// </summary>
    /// <param name="section"></param>
    private List<SCVMMHostDiskInfoDTO> ParsePhysicalDisksInfo(string section)
    {
      DebugLogger.WriteToLog("Parsing SCVMM Physical Disks section started...");
      List<SCVMMHostDiskInfoDTO> Dto = new List<SCVMMHostDiskInfoDTO>();
      try
      {
        Dto.AddRange(SplitContentAndFillDTOs<SCVMMHostDiskInfoDTO>(section));
        DebugLogger.WriteToLog("SCVMM Physical Disks section parsed successfully.");
        return Dto;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing Host Disks info " + ex.Message);
        return Dto;
      }
    }

    /// <summary>
    /// Parses all the VM network adapters
    /// </summary>
    /// <param name="section"></param>
    /// <returns></returns>
    private List<SCVMMVMAdaptersDTO> ParseVMNetworkAdaptersInfo(string section)
    {
      DebugLogger.WriteToLog("Parsing SCVMM VM Network Adapters section started...");
      List<SCVMMVMAdaptersDTO> ndto = new List<SCVMMVMAdaptersDTO>();
      try
      {
        ndto.AddRange(SplitContentAndFillDTOs<SCVMMVMAdaptersDTO>(section));
        DebugLogger.WriteToLog("VM Network Adapters Info section parsed successfully.");
        return ndto;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing the VM Network Adapters section. " + ex.Message);
        return ndto;
      }
    }
    
    /// <summary>
    /// Parses the VM Virtual network Adapters from the "SCVMM VM Virtua Network Adapter" section
    /// </summary>
    /// <param name="section"></param>
    /// <returns></returns>
    private Dictionary<string, List<SCVMMVirtualAdaptersVMMapDTO>> ParseVirtualNetworkAdapters(string section)
    {
      DebugLogger.WriteToLog("Parsing SCVMM Virtual Network Adapter List....");
      
      // Keyed by VM name. Entries for a repeated VM name are merged into one list.
      Dictionary<string, List<SCVMMVirtualAdaptersVMMapDTO>> virtualAdtBridgeList = new Dictionary<string, List<SCVMMVirtualAdaptersVMMapDTO>>();
        
      try
      {
        XmlNode sectionNode = Utils.GetSectionNode(defsXML, section);
        string sectionContent = Utils.GetContent(fileContent, sectionNode);
        XmlNode sectionLoop = sectionNode.SelectSingleNode("loop");
        
        if (sectionLoop == null)
          return null;                

        string groupPattern = Utils.GetAttributeValue(sectionLoop, "pattern");
        List<string> loopContent = Utils.Split(sectionContent, groupPattern);

        foreach (string buffer in loopContent)
        {
          // The first child of the loop node is the pattern that extracts the VM name; the nested
          // loop splits the VM's own vSwitch entries.
          string vAdtBridge = Utils.ExtractValue<string>(buffer, sectionLoop.FirstChild.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
          if (vAdtBridge != null && !vAdtBridge.Equals(string.Empty))
          {
            XmlNode loopSectionNode = sectionLoop.SelectSingleNode("loop");

            //Remove spaces and new lines from the adapter name
            if (vAdtBridge.Contains("\r\n"))
            {
              vAdtBridge = vAdtBridge.Replace(" ", string.Empty).Replace("\r\n", string.Empty);
            }

            if (virtualAdtBridgeList.ContainsKey(vAdtBridge))
              virtualAdtBridgeList[vAdtBridge].AddRange(FillAllVAdapterValues(loopSectionNode, buffer));
            else
              virtualAdtBridgeList.Add(vAdtBridge, FillAllVAdapterValues(loopSectionNode, buffer));
          }
        }
        DebugLogger.WriteToLog("Virtual Network Adapters Info section parsed successfully.");
        return virtualAdtBridgeList;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing the VM Network Adapters section. " + ex.Message);
        return virtualAdtBridgeList;
      }
    }

    /// <summary>
    /// Fills all the values of node content
    /// </summary>
    /// <param name="node"></param>
    /// <param name="content"></param>
    /// <returns></returns>
    private List<SCVMMVirtualAdaptersVMMapDTO> FillAllVAdapterValues(XmlNode node, string content)
    {
      List<SCVMMVirtualAdaptersVMMapDTO> vAdtBridgeDTOList = new List<SCVMMVirtualAdaptersVMMapDTO>();

      string valuePattern = Utils.GetAttributeValue(node, "pattern");
      List<string> iContent = Utils.Split(content, valuePattern);

      foreach (string buffer in iContent)
      {
        SCVMMVirtualAdaptersVMMapDTO vAdtBridgeMapDTO = new SCVMMVirtualAdaptersVMMapDTO();
        XmlNodeList nodeList = node.SelectNodes("value");
        foreach (XmlNode valueNode in nodeList)
        {
          string nodeValue = Utils.ExtractValue<string>(buffer, valueNode.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
          if (!string.IsNullOrEmpty(nodeValue))
            Utils.SetDTOValue(valueNode.Attributes["property"].Value, nodeValue, vAdtBridgeMapDTO);
        }
        vAdtBridgeDTOList.Add(vAdtBridgeMapDTO);
        // Throws if the extracted network is null, meaning the pattern found nothing, because only
        // non-empty values are set.
        string vAdtBridge1 = vAdtBridgeMapDTO.VirtualNetwork.Trim();
        //Remove spaces and new lines from the network name
        if (vAdtBridge1.Contains("\r\n"))
        {
          vAdtBridge1 = vAdtBridge1.Replace(" ", string.Empty).Replace("\r\n", string.Empty);
        }
        if (!VirtualAdapterToMACAddressListMap.ContainsKey(vAdtBridge1))
        {
          VirtualAdapterToMACAddressListMap.Add(vAdtBridge1, vAdtBridgeMapDTO.MACAddress);
        }
        else
        {
          string value = VirtualAdapterToMACAddressListMap[vAdtBridge1];
          VirtualAdapterToMACAddressListMap.Remove(vAdtBridge1);
          value = value + ", " + vAdtBridgeMapDTO.MACAddress;
          VirtualAdapterToMACAddressListMap.Add(vAdtBridge1, value);
        }
      }
      
      return vAdtBridgeDTOList;
    }

    /// <summary>
    /// Parse the network pnics info.
    /// </summary>
    private List<SCVMMAdaptersDTO> ParseNetworkAdaptersInfo(string section)
    {
      DebugLogger.WriteToLog("Parsing SCVMM Network Adapters section started...");
      List<SCVMMAdaptersDTO> ndto = new List<SCVMMAdaptersDTO>();
      List<SCVMMAdaptersDTO> naList = null;
      try
      {
        ndto.AddRange(SplitContentAndFillDTOs<SCVMMAdaptersDTO>(section));
        DebugLogger.WriteToLog("Network Adapters Info section parsed successfully.");

        //convert MAX bandwidth in Gbps 
        naList = new List<SCVMMAdaptersDTO>();
        foreach (SCVMMAdaptersDTO sCVMMAdaptersDTO in ndto)
        {
          if (sCVMMAdaptersDTO.MaxBandwidth != null && !sCVMMAdaptersDTO.MaxBandwidth.Equals(string.Empty))
          {
            // Integer division by 1000 gives whole Gbps: 10000 gives "10 Gbps", 100 gives "0
            // Gbps".
            Int64 maxBandwidth = Convert.ToInt64(sCVMMAdaptersDTO.MaxBandwidth.Trim());
            maxBandwidth = maxBandwidth / 1000;
            sCVMMAdaptersDTO.MaxBandwidth = maxBandwidth + " Gbps";
          }
          naList.Add(sCVMMAdaptersDTO);
        }
        return naList;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing the Network Adapters section. " + ex.Message);
        // An empty list when the split threw, but a list of the adapters converted so far when a
        // bandwidth value failed.
        return naList ?? ndto;
      }
    }

    /// <summary>
    /// Parses the OS info
    /// </summary>
    /// <param name="section"></param>
    /// <returns></returns>
    private bool ParseSCVMMOperatingSystemsInfo(string section)
    {
      DebugLogger.WriteToLog("Parsing OS info section started...");
      try
      {
        scvmmDTO.OSList.AddRange(SplitContentAndFillDTOs<SCVMMOSDTO>(section));
        DebugLogger.WriteToLog("OS Info section parsed successfully.");
        return true;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing the OS section. " + ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Parses the Clusters info
    /// </summary>
    /// <param name="section"></param>
    /// <returns></returns>
    private bool ParseVMMClustersInfo(string section)
    {
      DebugLogger.WriteToLog("Parsing Clusters info section started...");
      try
      {
        scvmmDTO.VMMClustersList.AddRange(SplitContentAndFillDTOs<SCVMMClustersDTO>(section));
        DebugLogger.WriteToLog("Clusters Info section parsed successfully.");
        return true;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing Clusters section. " + ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Parses the VMM group info
    /// </summary>
    /// <param name="sectionName"></param>
    /// <returns></returns>
    private bool ParseVMMGroupInfo(string sectionName)
    {
      DebugLogger.WriteToLog("Parsing VMM Group info section started...");
      List<SCVMMGroupDTO> Dtos = new List<SCVMMGroupDTO>();
      try
      {        
        Dtos.AddRange(SplitContentAndFillDTOs<SCVMMGroupDTO>(sectionName));

        foreach (SCVMMGroupDTO scvmmDto in Dtos)
        {
          // Takes the first group whose IsRoot contains "true" in any case. If none does, VMMGroup
          // stays unset.
          if (scvmmDto.IsRoot.ToLower().IndexOf("true") != -1)
          {
            this.scvmmDTO.VMMGroup = scvmmDto;
            break;
          }
        }        

        DebugLogger.WriteToLog("Parsing VMM Group info parsed successfully.");
        return true;
      }
      catch (Exception ex)
      {
        DebugLogger.WriteToLog("An error occured while parsing the VMM Group info section. " + ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Maps VMM product versions to their product alias names.
    /// </summary>
    /// <returns></returns>
    public Dictionary<String, String> LoadVMMProductAliasesMap()
    {
      // Versions must match exactly, as they appear in the report. Add throws on a duplicate key,
      // so each version may be listed only once.
      Dictionary<String, String> vmmProdAliases = new Dictionary<string, string>();
      vmmProdAliases.Add("default", "SCVMM");

      // SCVMM 2008 R2 Versions                            
      vmmProdAliases.Add("2.0.4271.0", "SCVMM 2008 R2");
      vmmProdAliases.Add("2.0.4273.0", "SCVMM 2008 R2 QFE3");
      vmmProdAliases.Add("2.0.4275.0", "SCVMM 2008 R2 QFE4");
      vmmProdAliases.Add("2.0.4521.0", "SCVMM 2008 R2 SP1");
      vmmProdAliases.Add("2.0.4276.0", "SCVMM 2008 R2 SP1 RTM");
      vmmProdAliases.Add("2.0.4571.0", "Update Rollup1 for SCVMM 2008 R2 SP1");
      vmmProdAliases.Add("2.0.4600.0", "Update Rollup2 for SCVMM 2008 R2 SP1");

      // SCVMM 2012 Versions
      vmmProdAliases.Add("3.0.5007.0", "SCVMM 2012 RC");      
      vmmProdAliases.Add("3.0.6005.0", "SCVMM 2012 RTM");
      vmmProdAliases.Add("3.0.6019.0", "Update Rollup 1 for SCVMM 2012");
      vmmProdAliases.Add("3.0.6040.0", "Update Rollup 2 for SCVMM 2012");
      vmmProdAliases.Add("3.0.6055.0", "Update Rollup 4 for SCVMM 2012");
      vmmProdAliases.Add("3.0.6057.0", "Update Rollup 5 for SCVMM 2012");

      // SCVMM 2012 SP1 Versions
      vmmProdAliases.Add("3.1.3010.0", "SCVMM 2012 SP1 CTP2");
      vmmProdAliases.Add("3.1.3612.0", "SCVMM 2012 SP1 Beta");
      vmmProdAliases.Add("3.1.5016.0", "SCVMM 2012 SP1 RC");
      vmmProdAliases.Add("3.1.6011.0", "SCVMM 2012 SP1 RTM");
      vmmProdAliases.Add("3.1.6018.0", "Update Rollup 1 for SCVMM 2012 SP1");
      vmmProdAliases.Add("3.1.6020.0", "Update Rollup 2 for SCVMM 2012 SP1");
      vmmProdAliases.Add("3.1.6027.0", "Update Rollup 3 for SCVMM 2012 SP1");

      // SCVMM 2012 R2 Versions
      vmmProdAliases.Add("3.1.7200.0", "SCVMM 2012 R2");

      return vmmProdAliases;
    }
    
    /// <summary>
    /// Splits the section loop and fill the appropriate DTOs
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="sectionName"></param>
    /// <returns></returns>
    private List<T> SplitContentAndFillDTOs<T>(string sectionName) where T : IDTOObject
    {
      List<T> Dtos = new List<T>();
      try
      {
        XmlNode sectionNode = Utils.GetSectionNode(defsXML, sectionName);
        string sectionContent = Utils.GetContent(fileContent, sectionNode);

        // An empty section gives no DTOs and no error.
        if (string.IsNullOrEmpty(sectionContent))
          return Dtos;

        XmlNode sectionLoop = sectionNode.SelectSingleNode("loop");
        // Every block runs every value pattern. Properties whose pattern does not match are still
        // passed to SetDTOValue with whatever ExtractValue returns.
        string groupPattern = Utils.GetAttributeValue(sectionLoop, "pattern");

        List<string> loopContent = Utils.Split(sectionContent, groupPattern);

        foreach (string buffer in loopContent)
        {
          T newObj = Activator.CreateInstance<T>();
          XmlNodeList nodeList = sectionLoop.SelectNodes("value");

          foreach (XmlNode node in nodeList)
          {            
            string nodeValue = Utils.ExtractValue<string>(buffer, node.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Utils.SetDTOValue(node.Attributes["property"].InnerText, nodeValue, newObj);
            
          }
          Dtos.Add(newObj);
        }
        return Dtos;
      }
      catch (Exception exp)
      {
        // The rethrow resets the stack trace; each caller logs only the message.
        throw exp;
      }
    }
  }
}
