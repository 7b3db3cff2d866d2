/*
 * Two parsers fill DTOs from XML. vCenterParser reads a document whose element is "root" and runs
 * one parser per section (vCenter info, DVS, licenses, clusters, hosts), adding into one
 * vCenterDTO held in a field. Most items are filled by FillDTOFromXMLNode, which copies each leaf
 * child's text into the property of the same name. VMWareHITKit walks a definition node and uses
 * its names, attributes and regex patterns to pull values out of the text in a ZipVMWareHITKit
 * through the Utils helpers. The HitKit result is a VMWareHitkitDTO, or null when there is no
 * HitKit text.
 */
namespace Torritix.Magellan.Parser.Host
{
    using System.Xml;
    using System.Windows;
    using System;
using Torritix.Magellan.SANParserInterface;
    using System.Text.RegularExpressions;

    public class vCenterParser
    {
        /// <summary>
        /// Set by ParseData just before ParseAllData reads it, so the section parsers only see the
        /// document passed to the latest call.
        /// </summary>
        XmlDocument fileContent;

        /// <summary>
        /// Created once per parser and never replaced, so each ParseData call adds to the
        /// collections filled by earlier calls and hands back this same object.
        /// </summary>
        SANParserInterface.vCenterDTO vCenter;

        public vCenterParser()
        {
            vCenter = new SANParserInterface.vCenterDTO();
        }

        /// <summary>
        /// Returns true only when every section parser reports success. On false, vCenterDTO still
        /// holds whatever the sections managed to add before they failed.
        /// </summary>
        public bool ParseData(XmlDocument xmlFileContent, out SANParserInterface.vCenterDTO vCenterDTO)
        {
            vCenterDTO = new SANParserInterface.vCenterDTO();

            this.fileContent = xmlFileContent;
            bool result = ParseAllData();
            vCenterDTO = vCenter;
            return result;
        }

        private bool ParseAllData()
        {
            DebugLogger.WriteToLog("Parsing vCenter Data");

            try
            {
                // If the document has no "root" element, rootNode is null and the first section
                // call below throws a NullReferenceException, which the catch turns into false.
                XmlNode rootNode = fileContent.SelectSingleNode("root");
                bool success = true;

                #region Setting Values
                // The non-short-circuit &= runs every section even after an earlier one fails, and
                // each section catches its own exceptions. For example, a bad DVSInfo makes the
                // result false while licenses, clusters and hosts are still filled.
                success &= ParseVCenterInfo(rootNode.SelectSingleNode("vCenterInfo"));
                success &= ParseDVSInfo(rootNode.SelectSingleNode("DVSInfo"));
                success &= ParseLicenseInfo(rootNode.SelectSingleNode("LicenseInfo"));
                success &= ParseClustersInfo(rootNode.SelectSingleNode("Clusters"));
                success &= ParseHostsInfo(rootNode.SelectSingleNode("Hosts"));
                #endregion

                return success;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occurred while parsing vCenter Details: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A missing vCenterInfo node is not an error: the helper ignores null, so an empty
        /// vCenterInfoDTO is stored and true is returned.
        /// </summary>
        private bool ParseVCenterInfo(XmlNode vCenterInfoNode)
        {
            SANParserInterface.vCenterInfoDTO vCenterInfo = new SANParserInterface.vCenterInfoDTO();
            try
            {
                FillDTOFromXMLNode<vCenterInfoDTO>(vCenterInfoNode, vCenterInfo);
                vCenter.vCenterInfo = vCenterInfo;
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing vCenter information: " + ex.Message);
                return false;
            }
        }

        private bool ParseDVSInfo(XmlNode DVSInfoNode)
        {
            try
            {
                if (DVSInfoNode != null && DVSInfoNode.HasChildNodes)
                {
                    // Each child node yields one DTO, whatever its content. A child with no leaf
                    // elements gives a DTO with no properties set.
                    foreach (XmlNode dvsNode in DVSInfoNode)
                    {
                        SANParserInterface.vCenterDVSDTO dvs = new vCenterDVSDTO();
                        FillDTOFromXMLNode<vCenterDVSDTO>(dvsNode, dvs);
                        vCenter.DVSInfo.Add(dvs);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing vCenter DVS Information: " + ex.Message);
                return false;
            }
        }

        private bool ParseLicenseInfo(XmlNode LicenseInfoNode)
        {
            try
            {
                if (LicenseInfoNode != null && LicenseInfoNode.HasChildNodes)
                {
                    foreach (XmlNode licenseNode in LicenseInfoNode)
                    {
                        SANParserInterface.vCenterLicenseDTO licenseInfo = new vCenterLicenseDTO();
                        FillDTOFromXMLNode<SANParserInterface.vCenterLicenseDTO>(licenseNode, licenseInfo);

                        // Each license must have an AssignedHosts element. If it is missing,
                        // SelectSingleNode returns null and foreach throws, so the loop stops,
                        // licenses already added stay, and false is returned.
                        foreach (XmlNode assignedHost in licenseNode.SelectSingleNode("AssignedHosts"))
                        {
                            SANParserInterface.vCenterLicenseAssignedHostDTO hostInfo = new vCenterLicenseAssignedHostDTO();
                            FillDTOFromXMLNode<SANParserInterface.vCenterLicenseAssignedHostDTO>(assignedHost, hostInfo);
                            licenseInfo.AssignedHosts.Add(hostInfo);
                        }
                        vCenter.LicenseInfo.Add(licenseInfo);
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                DebugLogger.WriteToLog("Exception occured while parsing vCenter License Information: " + exp.Message);
                return false;
            }
        }

        private bool ParseClustersInfo(XmlNode ClustersNode)
        {
            try
            {
                if (ClustersNode != null && ClustersNode.HasChildNodes)
                {
                    foreach (XmlNode clusterNode in ClustersNode)
                    {
                        SANParserInterface.vCenterClusterDTO cluster = new vCenterClusterDTO();
                        // The cluster name is read directly rather than through the reflection
                        // helper. A cluster without a Name element, or without a Hosts element at
                        // the check below, throws and ends the whole clusters section.
                        cluster.Name = clusterNode.SelectSingleNode("Name").InnerText;
                        XmlNode hosts = clusterNode.SelectSingleNode("Hosts");
                        if (hosts.HasChildNodes)
                        {
                            foreach (XmlNode host in hosts)
                            {
                                SANParserInterface.vCenterHostBriefDTO hostFromCluster = new vCenterHostBriefDTO();
                                // The type argument is inferred here as vCenterHostBriefDTO. It
                                // matters because the helper looks up properties on the runtime
                                // type of the DTO.
                                FillDTOFromXMLNode(host, hostFromCluster);
                                cluster.Hosts.Add(hostFromCluster);
                            }
                        }
                    vCenter.Clusters.Add(cluster);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception occured while parsing Clusters Information" + ex.Message);
                return false;
            }
        }

        private bool ParseHostsInfo(XmlNode HostsNode)
        {
            try
            {
                if (HostsNode != null && HostsNode.HasChildNodes)
                {
                    // The per-host sub-parsers have no try of their own, so any exception in them
                    // ends this loop. Hosts already added stay, and the current host is lost
                    // because it is added only at the end.
                    foreach (XmlNode hostNode in HostsNode)
                    {
                        SANParserInterface.vCenterHostDTO host = new vCenterHostDTO();
                        FillDTOFromXMLNode<vCenterHostDTO>(hostNode, host);

                        // NetworkInfo, AdapterInfo, VMs and Datastores are each optional per host.
                        // Inside Datastores, though, every datastore must carry a VMs element.
                        ParseHostNetworkInfo(hostNode, host);
                        ParseHostAdapterInfo(hostNode, host);
                        ParseHostVMInfo(hostNode, host);
                        ParseHostDatastoresInfo(hostNode, host);

                        vCenter.Hosts.Add(host);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Excpetion occured while parsing Hosts information" + ex.Message);
                return false;
            }
        }

        private void ParseHostNetworkInfo(XmlNode hostNode,SANParserInterface.vCenterHostDTO host)
        {
            #region Network info
            XmlNode hostnetNode = hostNode.SelectSingleNode("NetworkInfo");
            if (hostnetNode != null && hostnetNode.HasChildNodes)
            {
                foreach (XmlNode netNode in hostnetNode)
                {
                    SANParserInterface.vCenterPhysicalNICInfoDTO netInfo = new vCenterPhysicalNICInfoDTO();
                    FillDTOFromXMLNode<SANParserInterface.vCenterPhysicalNICInfoDTO>(netNode, netInfo);
                    host.NetworkInfo.Add(netInfo);
                }
            }
            #endregion
        }

        private void ParseHostAdapterInfo(XmlNode hostNode,SANParserInterface.vCenterHostDTO host)
        {
            #region AdapterInfo
            XmlNode adapterInfoNode = hostNode.SelectSingleNode("AdapterInfo");
            if (adapterInfoNode != null && adapterInfoNode.HasChildNodes)
            {
                foreach (XmlNode adapter in adapterInfoNode)
                {
                    SANParserInterface.vCenterAdapterDTO adaptInfo = new vCenterAdapterDTO();
                    FillDTOFromXMLNode<vCenterAdapterDTO>(adapter, adaptInfo);
                    host.AdapterInfo.Add(adaptInfo);
                }
            }
            #endregion
        }

        private void ParseHostVMInfo(XmlNode hostNode, SANParserInterface.vCenterHostDTO host)
        {
            #region VM info
            XmlNode vmNode = hostNode.SelectSingleNode("VMs");
            if (vmNode != null && vmNode.HasChildNodes)
            {
                foreach (XmlNode virtMach in vmNode)
                {
                    SANParserInterface.vCenterVMDTO vm = new vCenterVMDTO();
                    FillDTOFromXMLNode<vCenterVMDTO>(virtMach, vm);

                    vCenterVMToolsDTO toolsInfo = new vCenterVMToolsDTO();
                    // A missing ToolsInfo element leaves vm.ToolsInfo as an empty DTO rather than
                    // null, because the helper skips a null node.
                    FillDTOFromXMLNode<vCenterVMToolsDTO>(virtMach.SelectSingleNode("ToolsInfo"), toolsInfo);
                    vm.ToolsInfo = toolsInfo;

                    ParseVMNICInfo(virtMach, vm);

                    XmlNode datastoresNode = virtMach.SelectSingleNode("Datastores");
                    if (datastoresNode != null && datastoresNode.HasChildNodes)
                    {
                        foreach (XmlNode dsNode in datastoresNode)
                        {
                            // VM datastores are stored only as their text, unlike host datastores,
                            // which become full DTOs.
                            vm.Datastores.Add(dsNode.InnerText);
                        }
                    }
                    host.VMs.Add(vm);
                }
            }
            #endregion
        }

        /// <summary>
        /// Static because it touches no parser state. It fills the VM's NIC list the same way
        /// ParseHostNetworkInfo fills a host's.
        /// </summary>
        private static void ParseVMNICInfo(XmlNode vmNode, SANParserInterface.vCenterVMDTO vm)
        {
            XmlNode vmnetNode = vmNode.SelectSingleNode("NetworkInfo");
            if (vmnetNode != null && vmnetNode.HasChildNodes)
            {
                foreach (XmlNode netNode in vmnetNode)
                {
                    SANParserInterface.vCenterVMNICDTO netInfo = new vCenterVMNICDTO();
                    FillDTOFromXMLNode<vCenterVMNICDTO>(netNode, netInfo);
                    vm.NetworkInfo.Add(netInfo);
                }
            }
        }

        private void ParseHostDatastoresInfo(XmlNode hostNode,SANParserInterface.vCenterHostDTO host)
        {
            #region DSinfo
            XmlNode datastoresNode = hostNode.SelectSingleNode("Datastores");
            if (datastoresNode != null && datastoresNode.HasChildNodes)
            {
                foreach (XmlNode data in datastoresNode)
                {
                    SANParserInterface.vCenterDatastoreDTO ds = new vCenterDatastoreDTO();
                    FillDTOFromXMLNode<SANParserInterface.vCenterDatastoreDTO>(data, ds);
                    // Each datastore must have a VMs child. If it does not, vmNode is null, the
                    // foreach throws, and the error surfaces as a failure of the whole Hosts
                    // section.
                    XmlNode vmNode = data.SelectSingleNode("VMs");
                    foreach (XmlNode vmName in vmNode)
                    {
                        string name = vmName.InnerText;
                        ds.VMs.Add(name);
                    }
                    host.Datastores.Add(ds);
                }
            }
            #endregion
        }

        /// <summary>
        /// Uses reflection to match child element names to public property names, case-sensitively,
        /// and assigns the child's InnerText as a string. For
        /// &lt;Host&gt;&lt;Name&gt;esx01&lt;/Name&gt;&lt;VMs&gt;&lt;VM/&gt;&lt;/VMs&gt;&lt;/Host&gt;,
        /// Name becomes "esx01" and VMs is skipped. A property that is not a string makes SetValue
        /// throw, and the exception reaches the calling section parser. An empty element such as
        /// &lt;Name/&gt; has no child nodes and leaves the property unchanged.
        /// </summary>
        private static void FillDTOFromXMLNode<T>(XmlNode parentNode,T parentDTO) where T : IDTOObject
        {
            if(parentNode!=null && parentNode.HasChildNodes && parentDTO!=null)
            {
                foreach (XmlNode child in parentNode)
                {
                    // Treats a child as a leaf unless its first child is exactly an XmlElement. A
                    // child whose first node is text or a comment is copied with InnerText, which
                    // joins the text of all its descendants.
                    if (child.HasChildNodes && child.FirstChild.GetType() != typeof(XmlElement))
                    {
                        string nodeName = child.Name;
                        Type infoClass = parentDTO.GetType();
                        var propInControl = infoClass.GetProperty(nodeName);
                        if (propInControl != null)
                        {
                            propInControl.SetValue(parentDTO, child.InnerText, null);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds the HitKit DTO from a definition node that names what to extract and how, applied to
    /// text taken from a ZipVMWareHITKit.
    /// </summary>
    public class VMWareHITKit
    {
        private XmlDocument xmlDef;

        public VMWareHITKit() // Constructor
        {
            this.xmlDef = new XmlDocument();
        }

        /// <summary>
        /// Returns null when the Hitkit text is empty, or when reading it throws. If an exception
        /// occurs during the child loop, it returns the DTO filled up to that point, since the
        /// catch only logs.
        /// </summary>
        public SANParserInterface.VMWareHitkitDTO ParseHitkitData(XmlNode node, ZipVMWareHITKit vmwarehost)
        {
            DebugLogger.WriteToLog("Parsing Hitkit information...");
            SANParserInterface.VMWareHitkitDTO vmwareHitkit = null;
            try
            {
                // hostContent is overwritten in the version branches. A ConfigurationSummary child
                // placed after ApplianceVersion is therefore matched against the appliance version
                // text instead of the Hitkit text, so the child order in the definition decides
                // which text each section reads.
                string hostContent = vmwarehost.Hitkit.ToString();
                if (hostContent != string.Empty)
                {
                    vmwareHitkit = new SANParserInterface.VMWareHitkitDTO();
                    // Children with any other name are ignored. ConfigSummary is only set when a
                    // ConfigurationSummary child is present.
                    foreach (XmlNode child in node)
                    {
                        if (child.Name.Equals("ConfigurationSummary"))
                        {
                            vmwareHitkit.ConfigSummary = ParseConfigSummary(hostContent, child);
                        }
                        else if (child.Name.Equals("ApplianceVersion"))
                        {
                            hostContent = vmwarehost.VersionAppliance.ToString();
                            Utils.SetDTOValues(child, hostContent, vmwareHitkit);
                        }
                        else if (child.Name.Equals("StudioVersion"))
                        {
                            hostContent = vmwarehost.VersionStudio.ToString();
                            Utils.SetDTOValues(child, hostContent, vmwareHitkit);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while parsing HitKit attributes for VMWare Host." + ex.Message);
            }

            return vmwareHitkit;
        }

        /// <summary>
        /// Each definition child is handled by exactly one branch, chosen by its element name;
        /// unknown names are skipped. An exception in any child, such as a missing "property" or
        /// "pattern" attribute, ends the loop, and the summary filled so far is returned.
        /// </summary>
        private SANParserInterface.VmHitKitConfigSummaryDTO ParseConfigSummary(string fileContent, XmlNode configNode)
        {
            SANParserInterface.VmHitKitConfigSummaryDTO configSummary = new SANParserInterface.VmHitKitConfigSummaryDTO();

            try
            {
                foreach (XmlNode node in configNode)
                {
                    if (node.Name.Equals("value"))
                    {

                        // The definition element's text is passed as the pattern,
                        // case-insensitively, and the result goes into the summary property named
                        // by the element's "property" attribute.
                        string value = Utils.ExtractValue<string>(fileContent,
                            node.InnerText, RegexOptions.IgnoreCase);
                        Utils.SetDTOValue(node.Attributes["property"].InnerText, value, configSummary);
                        continue;
                    }

                    if (node.Name.Equals("ManagementNetworkConfig"))
                    {
                        DebugLogger.WriteToLog("Parsing Management Network Configurations Summary information...");
                        string pattern = node.Attributes["pattern"].Value;
                        // Singleline lets "." match newlines, so the pattern can span a multi-line
                        // block. Only the first match is used, which narrows the content to that
                        // block before its fields are extracted.
                        Match match = Regex.Match(fileContent, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                        if (match.Success)
                        {
                            SANParserInterface.VmHitKitMgmtNetworkConfigDTO networkConfig =
                                new SANParserInterface.VmHitKitMgmtNetworkConfigDTO();

                            string networkContent = match.Value;

                            // The fields are read only from the matched block, so similarly named
                            // fields elsewhere in the content cannot be picked up. If there is no
                            // match, NetworkConfig is left unassigned.
                            Utils.SetDTOValues(node, networkContent, networkConfig);
                            configSummary.NetworkConfig = networkConfig;
                        }

                        continue;
                    }

                    if (node.Name.Equals("StorageNetworkConfig"))
                    {
                        DebugLogger.WriteToLog("Parsing Storage Network Configurations Summary information...");
                        string pattern = node.Attributes["pattern"].Value;
                        Match match = Regex.Match(fileContent, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                        if (match.Success)
                        {
                            SANParserInterface.VmHitKitStorageMgmtNetworkConfigDTO networkConfig =
                                new SANParserInterface.VmHitKitStorageMgmtNetworkConfigDTO();

                            string networkContent = match.Value;

                            Utils.SetDTOValues(node, networkContent, networkConfig);
                            configSummary.StorageNetworkConfig = networkConfig;
                        }

                        continue;
                    }

                    if (node.Name.Equals("VCenterConfig"))
                    {
                        DebugLogger.WriteToLog("Parsing vCenter Configurations Summary information...");
                        SANParserInterface.VmHitKitVCenterConfigDTO vCenterConfig =
                            new SANParserInterface.VmHitKitVCenterConfigDTO();

                        // Unlike the network sections, vCenter, PS group, view and VASA settings
                        // are extracted from the whole content, with no narrowing step.
                        Utils.SetDTOValues(node, fileContent, vCenterConfig);
                        configSummary.VCenterConfig = vCenterConfig;

                        continue;
                    }

                    if (node.Name.Equals("PSGroupConfig"))
                    {
                        DebugLogger.WriteToLog("Parsing PS Group Configurations Summary information...");
                        SANParserInterface.VmHitKitPSGroupConfigDTO psGroupConfig =
                            new SANParserInterface.VmHitKitPSGroupConfigDTO();

                        Utils.SetDTOValues(node, fileContent, psGroupConfig);
                        configSummary.PSGroupConfig = psGroupConfig;

                        continue;
                    }

                    if (node.Name.Equals("ViewConfig"))
                    {
                        DebugLogger.WriteToLog("Parsing HitKit View Configuration Summary information...");
                        SANParserInterface.VmHitkitViewConfigDTO viewConfig =
                            new SANParserInterface.VmHitkitViewConfigDTO();

                        Utils.SetDTOValues(node, fileContent, viewConfig);
                        configSummary.ViewConfig = viewConfig;

                        continue;
                    }

                    if (node.Name.Equals("VASAConfig"))
                    {
                        DebugLogger.WriteToLog("Parsing VASA Configurations Summary information...");
                        SANParserInterface.VmHitKitVASAConfigDTO vasaConfig =
                          new SANParserInterface.VmHitKitVASAConfigDTO();

                        Utils.SetDTOValues(node, fileContent, vasaConfig);
                        configSummary.VASAConfig = vasaConfig;

                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Error occurred while parsing HitKit Configuration Summary information for VMWare Host." + ex.Message);
            }

            return configSummary;
        }
    }
}
