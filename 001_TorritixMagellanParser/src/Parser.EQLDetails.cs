/*
 * Builds DTOs for EQL access rules, pool volumes, ping tests and appliances from captured command
 * text. XML template nodes drive the parsing: their attributes and inner text hold the regex
 * patterns and the DTO property names to fill. ParseEQLVolume gets its ACL details from
 * FillEQLVolACL and its connections from a Hashtable supplied by the caller. That table is filled
 * on the first call that finds it empty and is then reused for later volumes and pools.
 * Pipe-separated lists in rule and host values are split by ParseValuesWithPipeAsDelim.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Reflection;
using Torritix.Magellan.SANParserInterface;
using System.Windows.Forms;
using System.Resources;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        /// <summary>
        /// Walks the template's child nodes in order and fills one access rule DTO from the whole
        /// access rule text in AccessRuleBuildStr. The incoming oPropertyInfo is overwritten before
        /// each use, so the value passed in is never read.
        /// </summary>
        private EQLAccessRuleDTO ParseEQLAccessRulesInfo(XmlNode child, StringBuilder AccessRuleBuildStr, PropertyInfo oPropertyInfo)
        {
            EQLAccessRuleDTO oRuleDTO = new EQLAccessRuleDTO();

            foreach (XmlNode item in child.ChildNodes)
            {
                switch (item.Name)
                {
                    case "value":
                        // The target property is looked up by reflection from the "property"
                        // attribute, so the template must use the DTO's exact property names.
                        oPropertyInfo = oRuleDTO.GetType().GetProperty(item.Attributes["property"].Value);
                        string value = ExtractValue(ref AccessRuleBuildStr, item.InnerText);
                        try
                        {
                            // A "-1" value is skipped and the property keeps its default. If
                            // SetValue rejects the string, for example on an int property, the
                            // catch retries with int.TryParse. For "42" that stores 42; for
                            // non-numeric text the property stays unset.
                            if (!value.Trim().Equals("-1"))
                                oPropertyInfo.SetValue(oRuleDTO, value, null);
                        }
                        catch (Exception) { int intvalue = 0; bool rswultint = int.TryParse(value.Trim(), out intvalue); if (rswultint) { oPropertyInfo.SetValue(oRuleDTO, intvalue, null); }; }
                        break;

                    case "VolumeToRuleMapped":
                        // Splits the full rule text into one block per mapping using the template
                        // pattern. Pairs from every block go into a single list, which replaces
                        // VolToRuleTypeAssociations once after the loop.
                        string patternForAOC = Utils.GetAttributeValue(item, "pattern");
                        List<string> AOC_values = Utils.Split(AccessRuleBuildStr.ToString(), patternForAOC);
                        List<EQLVolumeToRuleAssocDTO> oLstVolumeToRuleAssocDTO_1 = new List<EQLVolumeToRuleAssocDTO>();
                        foreach (string AOCinfo in AOC_values)
                        {
                            int count_AOC_values_1 = 0;
                            List<string> lstVol_1 = new List<string>();
                            List<string> lst_1 = new List<string>();
                            // The same value templates run against each block. Only the two
                            // property names below are used, and any other property name is
                            // ignored here.
                            XmlNodeList ORTs = item.SelectNodes("value");
                            foreach (XmlNode ORT in ORTs)
                            {
                                value = Utils.ExtractValue<string>(AOCinfo, ORT.InnerText);
                                switch (ORT.Attributes["property"].Value)
                                {
                                    case "AccessRuleVolAssoc":
                                        lstVol_1 = ParseValuesWithPipeAsDelim(value);
                                        break;

                                    case "AccessRuleVolToRuleTypeAssoc":
                                        lst_1 = ParseValuesWithPipeAsDelim(value);
                                        break;
                                }
                            }


                            // For a block whose volumes read "v1|v2" and whose rule types read
                            // "r1|r2", this yields the pairs (v1, r1) and (v2, r2).
                            foreach (string item_1 in lstVol_1.ToArray())
                            {
                                EQLVolumeToRuleAssocDTO oEQLVolToVarTypeDTO_1 = new EQLVolumeToRuleAssocDTO();
                                oEQLVolToVarTypeDTO_1.VolumeName = item_1;
                                // The counter starts again for each block, so the Nth volume of
                                // a block is paired with the Nth entry of that block's rule-type
                                // list.
                                oEQLVolToVarTypeDTO_1.RuleTypeAssoc = lst_1.ToArray()[count_AOC_values_1];
                                oLstVolumeToRuleAssocDTO_1.Add(oEQLVolToVarTypeDTO_1);
                                count_AOC_values_1++;
                            }
                        }
                        oRuleDTO.VolToRuleTypeAssociations = oLstVolumeToRuleAssocDTO_1;
                        break;

                    case "HostRuleAssoc":
                        oPropertyInfo = oRuleDTO.GetType().GetProperty(item.Attributes["property"].Value);
                        // The host list is read from the whole rule text, not from a sub-block.
                        // The continue moves on to the next template child and leaves the property
                        // unset when the value is "-1" or empty.
                        value = Utils.ExtractValue<string>(AccessRuleBuildStr.ToString(), item.InnerText);
                        if (value.Trim().Equals("-1") || value.Equals(""))
                            continue;
                        StringBuilder sBuilder = new StringBuilder();
                        List<string> lst = ParseValuesWithPipeAsDelim(value);
                        foreach (string item_2 in lst)
                        {
                            sBuilder.Append(item_2);
                            sBuilder.Append(", ");
                        }
                        // Cuts at the last comma to remove the trailing ", " separator, so "a|b"
                        // becomes "a, b" and "a" stays "a". A value that names a host gives at
                        // least one item, so the text holds a comma at this point.
                        oPropertyInfo.SetValue(oRuleDTO, sBuilder.ToString().Substring(0, sBuilder.ToString().LastIndexOf(",")), null);
                        break;
                }
            }
            return oRuleDTO;
        }

        /// <summary>
        /// Splits on '|', trims each piece and drops empty pieces, so "a | b|" gives ["a", "b"].
        /// Input with no pipe gives its single value, so "a" gives ["a"]. Null input returns an
        /// empty list.
        /// </summary>
        private List<string> ParseValuesWithPipeAsDelim(string value)
        {
            List<string> retVal = new List<string>();
            try
            {
                if (value != null)
                {
                    string[] strArr = value.Split('|');
                    foreach (string item in strArr)
                    {
                        // Emptiness is tested before trimming. So a whitespace-only piece is kept
                        // and becomes "" after Trim: "a| |b" gives ["a", "", "b"].
                        if (item != null && !item.Equals(""))
                        {
                            retVal.Add(item.Trim());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and do not propagate, so the caller gets whatever pieces were
                // collected before the failure.
                DebugLogger.WriteToLog("Can not split specified string. Details - " + ex.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Adds to pool.Volumes every volume block in eql.bldrVolume whose Storage Pool line equals
        /// pool.PoolName exactly, including case. The pool regexes need a "\r" after the name, so
        /// the captured text is expected to use CRLF line endings.
        /// </summary>
        private void ParseEQLVolume(ZipEQL eql,
                                     Hashtable volConnMap,
                                     ref EQLPoolDTO pool,
                                     XmlNode volumeNode)
        {
            List<string> lstOfVolDetails = Utils.Split(eql.bldrVolume.ToString(), volumeNode.Attributes["pattern"].Value);
            foreach (string volDetail in lstOfVolDetails)
            {
                // Each volume block is parsed in its own try, so one failing block is logged and
                // the loop moves on to the next block.
                try
                {
                    string poolName = Utils.ExtractValue<string>(volDetail, "(?:Storage\\sPool:\\s*)(.*)(?:\\r)");
                    if (poolName == pool.PoolName)
                    {
                        EQLVolumeDTO oVolume = new EQLVolumeDTO();
                        string value;

                        // Template children are handled in document order. VolumeName is read by
                        // the ACL and connection steps and by the key built below, so the template
                        // must set it before those steps rely on it.
                        foreach (XmlNode item in volumeNode.ChildNodes)
                        {
                            if (item.Name == "value")
                            {
                                value = Utils.ExtractValue<string>(volDetail, item.InnerText);
                                if (string.IsNullOrEmpty(value.Trim()))
                                {
                                    // Blank or whitespace-only fields are stored as the
                                    // NOT_AVAILIABLE constant instead of an empty string.
                                    value = NOT_AVAILIABLE;
                                }

                                Utils.SetDTOValue(item.Attributes["property"].Value, value, oVolume);
                            }

                            if (item.Name == "ACLLoop")
                            {
                                // Takes the first ACL block for this volume, comparing names
                                // without regard to case. If that block has a Storage Pool line,
                                // the pool must also match. Without one, the volume name alone
                                // decides.
                                List<string> lstOfAel = Utils.Split(eql.bldrACLInfo.ToString(), item.Attributes["pattern"].Value);
                                foreach (string acl in lstOfAel)
                                {
                                    string volName = Utils.ExtractValue<string>(acl, "(?:Volume\\sName:\\s*)(.*)(?:\\r)");
                                    string poolName1 = Utils.ExtractValue<string>(acl, "(?:Storage\\sPool:\\s*)(.*)(?:\\r)");
                                    if (poolName1 != string.Empty)
                                    {
                                        if (oVolume.VolumeName.ToUpper() == volName.ToUpper())
                                        {
                                            if (pool.PoolName == poolName1)
                                            {
                                                FillEQLVolACL(ref oVolume, acl);
                                                break;
                                            }
                                        }
                                    }

                                    else if (oVolume.VolumeName.ToUpper() == volName.ToUpper())
                                    {
                                        FillEQLVolACL(ref oVolume, acl);
                                        break;
                                    }

                                }
                            }

                            // The connection text is parsed only while the shared map is empty.
                            // After the first successful parse, later volumes and later pools read
                            // the same map. If the text yields no entries, the map stays empty and
                            // the parse is repeated for the next volume.
                            if (item.Name == "ConnLoop" && volConnMap.Count == 0)
                            {
                                ArrayList matchList = new ArrayList();
                                StringBuilder temp = eql.bldrConnInfo;
                                matchList = Utils.GetMatchingList(ref temp, item.Attributes["pattern"].Value);
                                XmlNodeList children = item.ChildNodes;

                                for (int k = 0; k < matchList.Count; k++)
                                {
                                    StringBuilder item1 = (StringBuilder)matchList[k];

                                    // children[0] extracts the volume name. children[1] both
                                    // splits the block into per-connection pieces and extracts the
                                    // source IP from each piece. children[2] extracts the
                                    // initiator name.
                                    string volName_1 = ExtractValue(ref item1, children[0].InnerText);
                                    if (volName_1 != string.Empty)
                                    {
                                        string poolName_1 = Utils.ExtractValue<string>(item1.ToString(), "(?:Storage\\sPool:\\s*)(.*)(?:\\r)");
                                        List<EQLConnectionsDTO> lstConnectionsDTO = new List<EQLConnectionsDTO>();
                                        ArrayList connDetails = Utils.GetMatchingList(ref item1, children[1].InnerText);
                                        for (int i = 0; i < connDetails.Count; i++)
                                        {
                                            StringBuilder connInfo = (StringBuilder)connDetails[i];
                                            EQLConnectionsDTO oConnectionsDTO = new EQLConnectionsDTO();
                                            string as1;

                                            as1 = ExtractValue(ref connInfo, children[1].InnerText);
                                            if (as1 != "")
                                            {
                                                oConnectionsDTO.IPAddressConnectedFrom = as1;
                                            }

                                            as1 = ExtractValue(ref connInfo, children[2].InnerText);
                                            if (as1 != "")
                                            {
                                                oConnectionsDTO.InitiatorNameConnectedFrom = as1;
                                            }

                                            lstConnectionsDTO.Add(oConnectionsDTO);
                                        }

                                        // The key joins pool and volume with no separator, so pool
                                        // "P1" and volume "V2" give "P1V2". A block with no pool
                                        // line gives just "V2", which matches the fallback lookup
                                        // below.
                                        volConnMap.Add(poolName_1 + volName_1, lstConnectionsDTO);
                                    }
                                }
                            }

                            // This runs after every template child, not once after the loop, so
                            // the last lookup decides Connections. The pool-prefixed key is tried
                            // first, then the bare volume name. A name missing in both forms gets
                            // null from the Hashtable indexer.
                            string key = pool.PoolName.Trim() + oVolume.VolumeName.Trim();
                            if (!volConnMap.ContainsKey(key))
                            {
                                key = oVolume.VolumeName.Trim();
                            }
                            oVolume.Connections = (List<EQLConnectionsDTO>)volConnMap[key];
                        }

                        // The volume is added before the status output. An exception raised while
                        // writing that output is caught below and still leaves the volume in the
                        // pool.
                        pool.Volumes.Add(oVolume);

                        // Progress text for the user. The fields come from the DTO as filled
                        // above, including the NOT_AVAILIABLE placeholders.
                        WriteToStatusBar("Pool : " + oVolume.Pool +
                                         "\nVolume Name : " + oVolume.VolumeName +
                                         "\nVolume Size : " + oVolume.Size +
                                         "\nNumber of Connections : " + oVolume.NumberOfConnections +
                                         "\nNumber of Replicas : " + oVolume.NumberOfReplicas +
                                         "\nNumber of Snapshots : " + oVolume.NumberOfSnapshots +
                                         "\nVolume Status : " + oVolume.VolumeStatus);

                        WriteToStatusBar("ACL Information : \n" +
                                "ACL : " + oVolume.ACL +
                                "\nInitiator Name : " + oVolume.InitiatorNames +
                                "\nIP Address : " + oVolume.IPAddresses);

                        for (int i = 0; i < oVolume.Connections.Count; i++)
                        {
                            WriteToStatusBar("Connection Information : \n" +
                                "IP Address Connected From : " + oVolume.Connections[i].IPAddressConnectedFrom +
                                "\nInitiator Name Connected From : " + oVolume.Connections[i].InitiatorNameConnectedFrom);
                        }
                    }
                }
                catch (Exception e) { WriteToLog("Error in parsing EQL Volume :" + e.Message); }
            }
        }

        /// <summary>
        /// Copies the ACL, CHAP user, initiator name and IP address lines of one ACL block onto the
        /// volume. Any missing field gets a readable placeholder.
        /// </summary>
        private static void FillEQLVolACL(ref EQLVolumeDTO oVolume, string acl)
        {
            oVolume.ACL = Utils.ExtractValue<string>(acl, "(?:ACL:\\s*)(.*)(?:\\r)");

            // The gap after the label is [ \t]* rather than \s*. With \s*, an empty value would
            // let the pattern skip over the line break and capture the next line; here it captures
            // "" and the placeholder is used.
            oVolume.ChapUsers = Utils.ExtractValue<string>(acl, "(?:CHAP\\sUser/s:[ \\t]*)(.*)(?:\\r\\n)");
            if (oVolume.ChapUsers == string.Empty)
            {
                oVolume.ChapUsers = "No CHAP User/s";
            }

            oVolume.InitiatorNames = Utils.ExtractValue<string>(acl, "(?:Initiator\\sName/s:[ \\t]*)(.*)(?:\\r\\n)");
            if (oVolume.InitiatorNames == string.Empty)
            {
                oVolume.InitiatorNames = "No Initiator Name/s";
            }

            // Ends at either CRLF or the end of the text, because the IP line can be the last line
            // of the ACL block and have no line break after it.
            oVolume.IPAddresses = Utils.ExtractValue<string>(acl, "(?:IPAddress/es:\\s+)(.*)(?:(\\r\\n)|\\z)");
            if (oVolume.IPAddresses == string.Empty)
            {
                oVolume.IPAddresses = "No IPAddress/es";
            }
            return;
        }

        /// <summary>
        /// Parse EQL Ping test results
        /// </summary>
        /// <param name="content"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        private EQLPingTestDTO ParsePingTest(string content, XmlNode node, EQLGroupDTO groupDTO)
        {
            // Empty or null content returns null. A missing PingTest template returns an empty DTO
            // instead, so callers can tell no data apart from no template.
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }
            EQLPingTestDTO pingTest = new EQLPingTestDTO();

            XmlNode pingCompleteStatus = node.SelectSingleNode("PingTest");
            if (pingCompleteStatus == null)
            {
                return pingTest;
            }

            // Group-level fields are read from the whole content first. Then each match of the
            // loop pattern becomes one result row, parsed with the same loop template.
            Utils.SetDTOValues(pingCompleteStatus, content, pingTest);

            XmlNode looper = pingCompleteStatus.SelectSingleNode("loop");
            if (looper == null)
            {
                return pingTest;
            }

            MatchCollection matches = Utils.ExtractMatches(content, Utils.GetAttributeValue(looper, "pattern"));
            foreach (Match match in matches)
            {
                EQLPingTestResultDTO testResult = new EQLPingTestResultDTO();
                Utils.SetDTOValues(looper, match.Value, testResult);
                // Upper-casing makes the stored result independent of the case in the output, so
                // "success" becomes "SUCCESS".
                testResult.PingResult = testResult.PingResult.ToUpper();
                pingTest.PingTestResults.Add(testResult);
            }

            return pingTest;
        }

        /// <summary>
        /// Parse EQL Appliances
        /// </summary>
        /// <param name="content"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        private List<EQLApplianceDTO> ParseAppliances(string content, XmlNode node)
        {
            // Returns null for empty content and an empty list when the template has no Appliance
            // node. Otherwise there is one DTO per appliance section.
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }
            List<EQLApplianceDTO> dtos = new List<EQLApplianceDTO>();
            XmlNode applianceNode = node.SelectSingleNode("Appliance");
            if (applianceNode == null)
            {
                return dtos;
            }
            // RemoveEmptyEntries drops the empty text before the first banner. Any non-empty text
            // before it is still parsed as an appliance.
            string[] appliances = content.Split(new string[] { "----------------------Appliance Information----------------------" }
                                        , StringSplitOptions.RemoveEmptyEntries);

            foreach (string appliance in appliances)
            {
                EQLApplianceDTO dto = new EQLApplianceDTO();
                // Each section template uses Utils.GetContent to cut its part out of the appliance
                // text, then fills the matching DTO or sub-DTO from that part.
                XmlNode generalNode = applianceNode.SelectSingleNode("General");
                string generalContent = Utils.GetContent(appliance, generalNode);
                Utils.SetDTOValues(generalNode, generalContent, dto);

                XmlNode activeDirectoryNode = applianceNode.SelectSingleNode("ActiveDirectory");
                string activeDirectoryContent = Utils.GetContent(appliance, activeDirectoryNode);
                Utils.SetDTOValues(activeDirectoryNode, activeDirectoryContent, dto.ActiveDirectory);

                XmlNode configurationNode = applianceNode.SelectSingleNode("Configuration");
                string configurationContent = Utils.GetContent(appliance, configurationNode);
                Utils.SetDTOValues(configurationNode, configurationContent, dto.Configuration);

                XmlNode networkNode = applianceNode.SelectSingleNode("Network");
                string networkContent = Utils.GetContent(appliance, networkNode);
                // Each network ends with "----End----", so the piece after the last marker is
                // dropped. "A----End----B----End----" splits into A, B and "", and only A and B
                // are parsed; text with no marker yields no networks.
                string[] networks = networkContent.Split(new string[] { "----End----" }
                    , StringSplitOptions.None);
                for (var i = 0; i < networks.Length - 1; i++)
                {
                    var netText = networks[i];
                    EQLNetworkDTO networkDTO = new EQLNetworkDTO();
                    Utils.SetDTOValues(networkNode, netText, networkDTO);
                    dto.Network.Add(networkDTO);
                }

                XmlNode iploopNode = applianceNode.SelectSingleNode("IPAddress");
                string iploopContent = Utils.GetContent(appliance, iploopNode);
                XmlNode nLopper = iploopNode.SelectSingleNode("loop");
                MatchCollection ipMatches = Utils.ExtractMatches(iploopContent, Utils.GetAttributeValue(nLopper, "pattern"));
                foreach (Match match in ipMatches)
                {
                    // Each IP line is attached to the appliance network with the same type and id,
                    // taken from the Network section parsed above; a line that matches none is
                    // skipped.
                    string networkType = Utils.ExtractValue<string>(match.Value, nLopper.SelectSingleNode("networkType").InnerText);
                    string networkId = Utils.ExtractValue<string>(match.Value, nLopper.SelectSingleNode("networkId").InnerText);

                    // The Network list filled above must be complete before this loop runs, since
                    // IP lines are matched against it by type and id.
                    var oNetwork = dto.Network.Find(item => item.Type == networkType && item.Id == networkId);
                    EQLIPAddressStatusDTO oIpAddressStatusDTO = new EQLIPAddressStatusDTO();
                    Utils.SetDTOValues(nLopper, match.Value, oIpAddressStatusDTO);
                    oNetwork?.IPStatus.Add(oIpAddressStatusDTO);
                }
                // Piece 0 is the appliance-level text before the first Node banner and is skipped
                // by starting at 1. Each later piece is one node.
                string[] nodes = appliance.Split(new string[] { "----------------------Node Information----------------------" }
                                        , StringSplitOptions.RemoveEmptyEntries);
                for (var i = 1; i < nodes.Length; i++)
                {
                    string node1 = nodes[i];
                    EQLApplianceNodeDTO nodeDTO = new EQLApplianceNodeDTO();

                    // Node templates sit under the appliance template and are looked up again for
                    // each node. The IP variables from the appliance level are reused for the
                    // node's own IP section.
                    XmlNode nodeNode = applianceNode.SelectSingleNode("Node");
                    XmlNode generalNode1 = nodeNode.SelectSingleNode("General");
                    string generalContent1 = Utils.GetContent(node1, generalNode1);
                    Utils.SetDTOValues(generalNode1, generalContent1, nodeDTO);

                    iploopNode = nodeNode.SelectSingleNode("IPAddress");
                    iploopContent = Utils.GetContent(node1, iploopNode);
                    nLopper = iploopNode.SelectSingleNode("loop");
                    ipMatches = Utils.ExtractMatches(iploopContent, Utils.GetAttributeValue(nLopper, "pattern"));
                    foreach (Match match in ipMatches)
                    {
                        EQLIPAddressStatusDTO oIpAddressStatusDTO = new EQLIPAddressStatusDTO();
                        Utils.SetDTOValues(nLopper, match.Value, oIpAddressStatusDTO);
                        string networkType = Utils.ExtractValue<string>(match.Value, nLopper.SelectSingleNode("networkType").InnerText);
                        string networkId = Utils.ExtractValue<string>(match.Value, nLopper.SelectSingleNode("networkId").InnerText);
                        
                        EQLNetworkDTO oNetwork;
                        // Unlike the appliance level, a node's networks come only from its IP
                        // lines. A network is created on the first IP line that names a new type
                        // and id, and later lines with the same pair join it. For example, two
                        // lines for type T, id 1 give one network with two statuses.
                        if (nodeDTO.Network.Exists(item => item.Type == networkType && item.Id == networkId))
                        {
                            oNetwork = nodeDTO.Network.Find(item => item.Type == networkType && item.Id == networkId);
                            oNetwork.IPStatus.Add(oIpAddressStatusDTO);
                        }
                        else
                        {
                            oNetwork = new EQLNetworkDTO();
                            oNetwork.Type = networkType;
                            oNetwork.Id = networkId;
                            oNetwork.IPStatus.Add(oIpAddressStatusDTO);
                            nodeDTO.Network.Add(oNetwork);
                        }
                    }
                    // The node is added after its networks are built. The appliance is added to
                    // the result only after all its nodes are processed.
                    dto.Nodes.Add(nodeDTO);
                }
                dtos.Add(dto);
            }
            return dtos;
        }
    }
}
