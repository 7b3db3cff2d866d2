/*
 * Turns a storage array's text dump into one populated MD3kV2DTO, driven by an XML definitions
 * document whose section nodes hold the regex patterns and the DTO property names each value goes
 * to. ParseDevice stores the input text, the definitions and the output list in fields, and
 * ParseMD3000V2 then runs one private parser per section against the shared oMD3000V2DTO. Later
 * parsers attach their results to objects built by earlier ones, mostly by matching controller
 * slot numbers, disk group names or enclosure numbers, so the call order carries meaning. Each
 * section parser logs and swallows its own exceptions and keeps whatever it had already stored on
 * the DTO.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections;
using Torritix.Magellan.SANParserInterface;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Keeps all per-parse state in fields, so one instance serves one ParseDevice call.
    /// oMD3000V2DTO is created together with the instance, so a second call on the same instance
    /// keeps filling that same DTO and appends it to the new list as well.
    /// </summary>
    public class MDSeries
    {
        /// <summary>
        /// The caller's output list, taken from ParseDevice's out parameter; ParseMD3000V2 appends
        /// the single filled DTO to it, and its count decides ParseDevice's return value.
        /// </summary>
        private List<MD3kV2DTO> m_oMDSeriesArrayCollection;
        /// <summary>
        /// The one result object every section parser writes into; later parsers read collections
        /// stored here by earlier ones, such as V2Enclosure0.Controllers and DiskGroups.
        /// </summary>
        private MD3kV2DTO oMD3000V2DTO = new MD3kV2DTO();
        /// <summary>
        /// The whole input text; each section parser converts it to a string and cuts its own
        /// section out with Utils.GetContent.
        /// </summary>
        private StringBuilder m_bldrEntireFile;
        /// <summary>
        /// Definitions document; sections are looked up by node name (for example "section34" or
        /// "tempsensors"), and their child nodes give the patterns to match and the DTO property
        /// that receives each result.
        /// </summary>
        private XmlDocument m_xmlMD3000V2Defs;

        //Finds the virtual disk with the given name on the controllers mapped to a host/host group
        private MD3kV2VirtualDiskDTO FetchVirtualDisks(MD3kV2DTO oMD3000V2DTO, MD3kV2HostGroupsInfoDTO tempv2HostGroupsInfo, string vdiskName)
        {
            // Walks the controller slot numbers listed in the mapping info, finds the enclosure-0
            // controller in each slot and searches its virtual disks by exact, case-sensitive
            // name. The first hit is returned, and null comes back when no listed slot has a
            // controller or none of them owns a disk of that name. ParseVirtualDisks attaches
            // virtual disks to controllers, so this finds nothing unless that step has already
            // run.
            foreach (int controller in tempv2HostGroupsInfo.Controller)
            {
                foreach (MD3kV2ControllerDTO v2Controller in oMD3000V2DTO.V2Enclosure0.Controllers)
                {
                    if (controller == v2Controller.Slot)
                    {
                        foreach (MD3kV2VirtualDiskDTO vdiskDTO in v2Controller.VirtualDisks)
                        {
                            if (vdiskName == vdiskDTO.Name)
                            {
                                return vdiskDTO;
                            }
                        }
                    }
                }
            }
            return null;
        }

        

        /// <summary>
        /// Fills top-level DTO properties straight from the whole file. A "value" node's pattern
        /// yields a string stored in the named property. An "exists" node stores "True" or "False"
        /// depending on whether its pattern matches. Nodes with other names are ignored. The try
        /// sits inside the loop, so a node that throws is logged and the remaining nodes are still
        /// applied.
        /// </summary>
        private void ParseGeneralInfo()
        {
            string tempValue;
            bool isExistingValue;

            foreach (XmlNode child_node in this.m_xmlMD3000V2Defs.DocumentElement.ChildNodes)
            {
                try
                {
                    switch (child_node.Name)
                    {
                        case "value":
                            {
                                tempValue = Utils.ExtractValue(ref m_bldrEntireFile, child_node.InnerText);
                                Utils.SetDTOValue(child_node.Attributes["property"].Value, tempValue, oMD3000V2DTO);
                            }
                            break;

                        case "exists":
                            {
                                isExistingValue = Utils.IsMatch(m_bldrEntireFile.ToString(), child_node.InnerText);
                                Utils.SetDTOValue(child_node.Attributes["property"].Value, isExistingValue.ToString(), oMD3000V2DTO);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    DebugLogger.WriteToLog("An error occured while parsing MD3000V2 General Information. Exception Occurred : " + ex.Message);
                }
            }
            // A value of -1 is treated here as "not extracted". When the total is missing but both
            // parts are present, the total is derived from them: 12 standard plus 1 access virtual
            // disk gives 13.
            if (oMD3000V2DTO.TotalVirtualDisksUsed == -1 && oMD3000V2DTO.NumOfStandardVirtualDisks != -1 && oMD3000V2DTO.NumberofAccessVirtualDisksNew != -1)
            {
                oMD3000V2DTO.TotalVirtualDisksUsed = oMD3000V2DTO.NumOfStandardVirtualDisks + oMD3000V2DTO.NumberofAccessVirtualDisksNew;
            }

        }

        /// <summary>
        /// Builds enclosure 0 from the first child of section34, then one MD3kV2EnclosureDTO for
        /// each match of the second child's pattern. The two parts run in separate try blocks.
        /// </summary>
        private void ParseEnclosures()
        {
            StringBuilder strBldrEnclosures = null;
            XmlNodeList listChildNodes = null;
            XmlNodeList internalLoopNodes = null;

            #region "Enclosure 0"
            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section34");
                // The section text is cut once and kept in strBldrEnclosures; both the enclosure-0
                // text and the other enclosures' matches are taken from it.
                strBldrEnclosures = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode, true));
                DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));

                listChildNodes = xmlNode.ChildNodes;
                // Child 0 of the section node describes enclosure 0 and child 1 the other
                // enclosures, so the definitions must keep that order.
                internalLoopNodes = listChildNodes[0].ChildNodes;
                MD3kV2Enclosure0DTO v2Enclosure0DTO = new MD3kV2Enclosure0DTO();

                // v2Content0 is enclosure 0's own text. The battery, power supply and fan loops
                // and the plain values all search inside it rather than the whole section.
                StringBuilder v2Content0 = new StringBuilder(Utils.GetContent(strBldrEnclosures.ToString(), listChildNodes[0], true));

                // These loops have no try of their own. Any exception here skips the assignment at
                // the end of the block, so V2Enclosure0 is not set.
                foreach (XmlNode childNode in internalLoopNodes)
                {
                    //BatteryInfo
                    if (childNode.Name == "batteryloop")
                    {
                        MD3kV2BatteryDTO oOptEnc0BatteryDTO = null;

                        // Each match of the loop pattern is one battery's text block. Every child
                        // node of the loop applies its pattern to that block and stores the result
                        // in the named property, and the DTO is then added to Batteries in match
                        // order. With no matches, nothing is added.
                        ArrayList alBatteryList = Utils.GetMatchingList(ref v2Content0, childNode.Attributes["pattern"].Value);
                        for (int i = 0; i < alBatteryList.Count; i++)
                        {
                            oOptEnc0BatteryDTO = new MD3kV2BatteryDTO();
                            StringBuilder batteryContent = (StringBuilder)alBatteryList[i];
                            foreach (XmlNode child in childNode.ChildNodes)
                            {
                                string tempValue = Utils.ExtractValue(ref batteryContent, child.InnerText);
                                Utils.SetDTOValue(child.Attributes["property"].Value, tempValue, oOptEnc0BatteryDTO);

                            }
                            v2Enclosure0DTO.Batteries.Add(oOptEnc0BatteryDTO);
                        }
                    }

                    //PowerSupplyInfo
                    else if (childNode.Name == "powerloop")
                    {
                        MD3kV2PowerSupplyDTO oOptEnc0PowerSupplyDTO = null;

                        // Uses the same per-match scheme as batteries and fills PowerSupplies.
                        ArrayList alPowerSupplyList = Utils.GetMatchingList(ref v2Content0, childNode.Attributes["pattern"].Value);
                        for (int i = 0; i < alPowerSupplyList.Count; i++)
                        {
                            oOptEnc0PowerSupplyDTO = new MD3kV2PowerSupplyDTO();
                            StringBuilder powerSupplyContent = (StringBuilder)alPowerSupplyList[i];
                            foreach (XmlNode child in childNode.ChildNodes)
                            {
                                string tempPowerValue = Utils.ExtractValue(ref powerSupplyContent, child.InnerText);
                                Utils.SetDTOValue(child.Attributes["property"].Value, tempPowerValue, oOptEnc0PowerSupplyDTO);

                            }
                            v2Enclosure0DTO.PowerSupplies.Add(oOptEnc0PowerSupplyDTO);
                        }
                    }

                    //FansInfo
                    else if (childNode.Name == "fanloop")
                    {
                        MD3kV2FanDTO oOptEnc0FanDTO = null;

                        // Uses the same per-match scheme and fills Fans.
                        ArrayList alFanList = Utils.GetMatchingList(ref v2Content0, childNode.Attributes["pattern"].Value);
                        for (int i1 = 0; i1 < alFanList.Count; i1++)
                        {
                            oOptEnc0FanDTO = new MD3kV2FanDTO();
                            StringBuilder powerFanContent = (StringBuilder)alFanList[i1];
                            foreach (XmlNode child in childNode.ChildNodes)
                            {
                                string tempPowerValue = Utils.ExtractValue(ref powerFanContent, child.InnerText);
                                Utils.SetDTOValue(child.Attributes["property"].Value, tempPowerValue, oOptEnc0FanDTO);

                            }
                            v2Enclosure0DTO.Fans.Add(oOptEnc0FanDTO);
                        }
                    }

                    else if (childNode.Name == "value")
                    {
                        // A value outside any loop sets a property on the enclosure-0 DTO itself.
                        string tempPowerValue = Utils.ExtractValue(ref v2Content0, childNode.InnerText);
                        Utils.SetDTOValue(childNode.Attributes["property"].Value, tempPowerValue, v2Enclosure0DTO);
                    }
                }
                // Stored only after every child node succeeded. ParseControllers, ParseDisks and
                // the sensor parser later add controllers, disks and sensors to this object.
                oMD3000V2DTO.V2Enclosure0 = v2Enclosure0DTO;

            }
            catch (Exception exEncNode)
            {
                DebugLogger.WriteToLog("An error occured while parsing MD3000v2 Enclosures section. Error Occurred : " + exEncNode.Message);
            }

            #endregion

            #region "Enclosures other than Enclosure 0"
            #region "EMM"
            try
            {
                // Relies on listChildNodes and strBldrEnclosures set by the enclosure-0 block. If
                // that block threw before setting them, this line throws, the catch below logs it,
                // and no other enclosures are added.
                XmlNode nodeEMM = listChildNodes[1];

                MD3kV2EnclosureDTO oEmmDTO = null;
                // The match list is built from the full section before the loop reassigns
                // strBldrEnclosures, so that reassignment does not change which enclosures are
                // visited.
                ArrayList alMatchListForEmm = Utils.GetMatchingList(ref strBldrEnclosures, nodeEMM.Attributes["pattern"].Value);
                for (int nEmmMatchCount = 0; nEmmMatchCount < alMatchListForEmm.Count; nEmmMatchCount++)
                {
                    oEmmDTO = new MD3kV2EnclosureDTO();
                    // From here on, strBldrEnclosures holds only the current enclosure's block.
                    // The EMM, power supply, fan and value patterns below therefore search within
                    // that enclosure alone.
                    strBldrEnclosures = (StringBuilder)alMatchListForEmm[nEmmMatchCount];
                    // Iterates the EMM node's children directly; their order in the definitions is
                    // the order in which the enclosure's parts are filled.
                    foreach (XmlNode node in nodeEMM)
                    {
                        if (node.Name == "EMMInnerloop")
                        {
                            MD3kV2EMMDTO oEmm = null;
                            ArrayList alTempEmmList = Utils.GetMatchingList(ref strBldrEnclosures, node.Attributes["pattern"].Value);
                            for (int nEmmCount = 0; nEmmCount < alTempEmmList.Count; nEmmCount++)
                            {
                                // Each EMM entry has its own try, so an entry that throws is
                                // logged and left out while the later entries are still added.
                                try
                                {
                                    oEmm = new MD3kV2EMMDTO();
                                    StringBuilder strBldrEmm = (StringBuilder)alTempEmmList[nEmmCount];
                                    //set values for Emm
                                    foreach (XmlNode childNode in node.ChildNodes)
                                    {
                                        string tempEmmValue = Utils.ExtractValue(ref strBldrEmm, childNode.InnerText);
                                        Utils.SetDTOValue(childNode.Attributes["property"].Value, tempEmmValue, oEmm);
                                    }
                                    oEmmDTO.EMMCollection.Add(oEmm);
                                }
                                catch (Exception emmEx)
                                {
                                    DebugLogger.WriteToLog("An error occured while parsing MD3000V2 EMM Info. " + emmEx.Message);
                                }
                            }
                        }
                        else if (node.Name == "PowerSupplyloop")
                        {
                            MD3kV2PowerSupplyDTO oPowerSupplyDTO = null;
                            ArrayList alTempPowerSupplyList = Utils.GetMatchingList(ref strBldrEnclosures, node.Attributes["pattern"].Value);
                            for (int nPowerSupplyCount = 0; nPowerSupplyCount < alTempPowerSupplyList.Count; nPowerSupplyCount++)
                            {
                                // Uses the same per-entry try as the EMMs: a power supply that
                                // fails is left out of PowerSupplies and the rest are kept.
                                try
                                {
                                    oPowerSupplyDTO = new MD3kV2PowerSupplyDTO();
                                    StringBuilder strBldrPowerSupply = (StringBuilder)alTempPowerSupplyList[nPowerSupplyCount];

                                    //set values for PowerSupply
                                    foreach (XmlNode childNode in node.ChildNodes)
                                    {
                                        string tempPowerSupplyValue = Utils.ExtractValue(ref strBldrPowerSupply, childNode.InnerText);
                                        Utils.SetDTOValue(childNode.Attributes["property"].Value, tempPowerSupplyValue, oPowerSupplyDTO);
                                    }

                                    oEmmDTO.PowerSupplies.Add(oPowerSupplyDTO);
                                }
                                catch (Exception psEx)
                                {
                                    DebugLogger.WriteToLog("An error occured while parsing MD3000V2 power supply" + psEx.Message);
                                }
                            }

                        }
                        else if (node.Name == "FanStatusLoop")
                        {
                            MD3kV2FanDTO oEmmFanDTO = null;
                            ArrayList alTempEmmFanList = Utils.GetMatchingList(ref strBldrEnclosures, node.Attributes["pattern"].Value);
                            for (int nEmmFanCount = 0; nEmmFanCount < alTempEmmFanList.Count; nEmmFanCount++)
                            {
                                // Uses the same per-entry try: a fan that fails is left out of
                                // Fans.
                                try
                                {
                                    oEmmFanDTO = new MD3kV2FanDTO();
                                    StringBuilder strBldrEmmFan = (StringBuilder)alTempEmmFanList[nEmmFanCount];

                                    //set values for Fan
                                    foreach (XmlNode childNode in node.ChildNodes)
                                    {
                                        string tempFanValue = Utils.ExtractValue(ref strBldrEmmFan, childNode.InnerText);
                                        Utils.SetDTOValue(childNode.Attributes["property"].Value, tempFanValue, oEmmFanDTO);
                                    }
                                    oEmmDTO.Fans.Add(oEmmFanDTO);
                                }
                                catch (Exception fanEx)
                                {
                                    DebugLogger.WriteToLog("An error occured while parsing MD3000V2 Enclosure Fan info" + fanEx.Message);
                                }
                            }
                        }
                        else if (node.Name == "value")
                        {
                            // A plain value fills a property of the enclosure DTO itself.
                            // ParseDisks later finds an enclosure by its Slot property.
                            string tempV1 = Utils.ExtractValue(ref strBldrEnclosures, node.InnerText);
                            Utils.SetDTOValue(node.Attributes["property"].Value, tempV1, oEmmDTO);
                        }
                    }
                    // The enclosure is added even if some of its parts failed, because the inner
                    // try blocks catch their own errors.
                    oMD3000V2DTO.Enclosures.Add(oEmmDTO);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing MD3000V2 Enclosure Fan info" + ex.Message);
            }

            #endregion
            #endregion
        }

        /// <summary>
        /// Builds the disk-group list from section35 and stores it on the DTO only at the end. An
        /// exception that escapes the inner loops therefore discards every group parsed so far.
        /// ParseDisks later searches this list by name.
        /// </summary>
        private void ParseDiskGroups()
        {
            StringBuilder strBldrDiskGroups = null;
            XmlNodeList listChildNodes = null;

            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section35");
                strBldrDiskGroups = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode));
                DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));

                listChildNodes = xmlNode.ChildNodes;
                List<MD3kV2DiskGroupDTO> v2DiskGroupList = new List<MD3kV2DiskGroupDTO>();

                foreach (XmlNode childNode in listChildNodes)
                {
                    if (childNode.Name == "loop")
                    {
                        MD3kV2DiskGroupDTO v2DiskGroupDTO = null;

                        // Matches are taken from the whole section before strBldrDiskGroups is
                        // reassigned below to the current group's block.
                        ArrayList alOptDiskGroupList = Utils.GetMatchingList(ref strBldrDiskGroups, childNode.Attributes["pattern"].Value);
                        for (int nCntOptDiskGroup = 0; nCntOptDiskGroup < alOptDiskGroupList.Count; nCntOptDiskGroup++)
                        {
                            v2DiskGroupDTO = new MD3kV2DiskGroupDTO();
                            strBldrDiskGroups = (StringBuilder)alOptDiskGroupList[nCntOptDiskGroup];

                            foreach (XmlNode child in childNode.ChildNodes)
                            {
                                if (child.Name == "value")
                                {
                                    string tempValue = string.Empty;
                                    // The Name pattern is matched here rather than through
                                    // Utils.ExtractValue because it has two alternative capture
                                    // groups. Group 1 is used when it captured text, otherwise
                                    // group 2; a line matching the second alternative leaves group
                                    // 1 empty, so the name comes from group 2. When the pattern
                                    // does not match at all, both groups are empty.
                                    if (child.Attributes["property"].Value.Equals("Name"))
                                    {
                                        Regex regMDDiskGroupName = new Regex(child.InnerText, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                        Match mtchMDDiskGroupName = regMDDiskGroupName.Match(strBldrDiskGroups.ToString());
                                        if (mtchMDDiskGroupName.Groups[1].Value != "")
                                        {
                                            tempValue = mtchMDDiskGroupName.Groups[1].Value.Trim(); ;
                                        }
                                        else
                                        {
                                            tempValue = mtchMDDiskGroupName.Groups[2].Value.Trim(); ;
                                        }
                                    }
                                    else
                                    {
                                        tempValue = Utils.ExtractValue(ref strBldrDiskGroups, child.InnerText);
                                    }
                                    Utils.SetDTOValue(child.Attributes["property"].Value, tempValue, v2DiskGroupDTO);
                                }
                                else if (child.Name == "associateVDLoop")
                                {
                                    // The associated virtual disk table is cut from this group's
                                    // block, and each regex match is one row. Group 1 is the disk
                                    // name, and groups 2 and 3 are joined with a space into
                                    // Capacity, so "120" and "GB" become "120 GB".
                                    string associatedVirtualDiskContent = Utils.GetContent(strBldrDiskGroups.ToString(), child);
                                    MatchCollection matchAssociatedVirtualDisk = Regex.Matches(associatedVirtualDiskContent, child.ChildNodes[0].InnerText, RegexOptions.IgnoreCase);

                                    foreach (Match match in matchAssociatedVirtualDisk)
                                    {
                                        // A match whose first capture is "CAPACITY" or "CAPACITY:"
                                        // (any case, ignoring surrounding spaces) is not stored as
                                        // a virtual disk.
                                        if (match.Groups[1].Value.ToUpper().Trim() != "CAPACITY" && match.Groups[1].Value.ToUpper().Trim() != "CAPACITY:")
                                        {
                                            MD3kV2AssociatedVirtualDiskDTO v2optAssociatedVirtualDisk = new MD3kV2AssociatedVirtualDiskDTO();
                                            v2optAssociatedVirtualDisk.VirtualDisk = match.Groups[1].Value.Trim();
                                            v2optAssociatedVirtualDisk.Capacity = match.Groups[2].Value.Trim() + " " + match.Groups[3].Value.Trim();
                                            v2DiskGroupDTO.AssociatedVirtualDisk.Add(v2optAssociatedVirtualDisk);
                                        }
                                    }
                                }
                                else if (child.Name == "associateDiskLoop")
                                {
                                    // Each match of the physical disk pattern gives an enclosure
                                    // and a slot in groups 1 and 2. Non-numeric text there makes
                                    // Convert.ToInt32 throw, which ends the whole section in the
                                    // outer catch.
                                    string associatedDiskContent = Utils.GetContent(strBldrDiskGroups.ToString(), child, true);
                                    MatchCollection matchAssociatedDisk = Regex.Matches(associatedDiskContent, child.ChildNodes[0].InnerText, RegexOptions.IgnoreCase);

                                    foreach (Match match in matchAssociatedDisk)
                                    {
                                        MD3kV2AssociatedDiskDTO v2optAssociatedDisk = new MD3kV2AssociatedDiskDTO();
                                        v2optAssociatedDisk.Enclosure = Convert.ToInt32(match.Groups[1].Value.Trim());
                                        v2optAssociatedDisk.Slot = Convert.ToInt32(match.Groups[2].Value.Trim());
                                        // Groups.Count includes group 0, so a value above 4 means
                                        // the pattern declares at least four capture groups. The
                                        // mirrored enclosure and slot are then read from groups 4
                                        // and 5 and set only when non-empty; otherwise the DTO
                                        // keeps its own defaults.
                                        if (match.Groups.Count > 4)
                                        {

                                            if (match.Groups[4].Value != null && !match.Groups[4].Value.Equals(string.Empty))
                                                v2optAssociatedDisk.MirroredEnclosure = Convert.ToInt32(match.Groups[4].Value.Trim());

                                            if (match.Groups[5].Value != null && !match.Groups[5].Value.Equals(string.Empty))
                                                v2optAssociatedDisk.MirroredSlot = Convert.ToInt32(match.Groups[5].Value.Trim());
                                        }
                                        v2DiskGroupDTO.AssociatedPhysicalDisks.Add(v2optAssociatedDisk);
                                    }
                                }
                            }
                            // Every group block yields one DTO, even when none of its child
                            // patterns matched anything.
                            v2DiskGroupList.Add(v2DiskGroupDTO);
                        }
                    }
                }

                oMD3000V2DTO.DiskGroups = v2DiskGroupList;

            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing MD3000v2 disk group " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the controllers from section36, adds them to V2Enclosure0, then links each one to
        /// a battery and its SFPs by slot. It reads V2Enclosure0 and its Batteries, so
        /// ParseEnclosures has to run before it.
        /// </summary>
        private void ParseControllers()
        {

            StringBuilder controllerList = null;
            XmlNodeList listChildNodes = null;
            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section36");
                controllerList = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode));
                DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));
                listChildNodes = xmlNode.ChildNodes;


                // SFPs are parsed before the controllers so that they can be split by slot
                // afterwards. If ParseSFPsInfo returns null, an empty list is used and the
                // controllers get no SFPs.
                MD3kV2SFPsInfoDTO sfpsInfo = ParseSFPsInfo("SFPs");
                List<MD3kV2SFPDTO> m_oSFPInfoList = sfpsInfo != null ? sfpsInfo.SFPsInfo : new List<MD3kV2SFPDTO>();
                foreach (XmlNode childNode in listChildNodes)
                {
                    if (childNode.Name == "loop")
                    {
                        MD3kV2ControllerDTO v2ControllerDTO = null;

                        // Matches are collected from the whole section before controllerList is
                        // reassigned below to one controller's block. All inner loops then search
                        // only that block.
                        ArrayList childMatchList = Utils.GetMatchingList(ref controllerList, childNode.Attributes["pattern"].Value);
                        for (int index = 0; index < childMatchList.Count; index++)
                        {
                            v2ControllerDTO = new MD3kV2ControllerDTO();
                            controllerList = (StringBuilder)childMatchList[index];

                            foreach (XmlNode child in childNode.ChildNodes)
                            {

                                if (child.Name == "value")
                                {
                                    string tempValue = Utils.ExtractValue(ref controllerList, child.InnerText);
                                    Utils.SetDTOValue(child.Attributes["property"].Value, tempValue, v2ControllerDTO);
                                }
                                else if (child.Name == "datacacheloop")
                                {
                                    ArrayList childChildMatchList = Utils.GetMatchingList(ref controllerList, child.Attributes["pattern"].Value);
                                    // One data cache DTO collects the values from every match, so
                                    // a property set by a later match replaces the same property
                                    // from an earlier one. The DTO is added once after the loop,
                                    // even when there were no matches.
                                    MD3kV2DataCacheDTO dataCacheDTO = new MD3kV2DataCacheDTO();

                                    for (int cachecnt = 0; cachecnt < childChildMatchList.Count; cachecnt++)
                                    {
                                        try
                                        {
                                            StringBuilder dataCacheContent = (StringBuilder)childChildMatchList[cachecnt];
                                            foreach (XmlNode child_child in child.ChildNodes)
                                            {
                                                string value = Utils.ExtractValue(ref dataCacheContent, child_child.InnerText);
                                                Utils.SetDTOValue(child_child.Attributes["property"].Value, value, dataCacheDTO);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            DebugLogger.WriteToLog("An error occured while parsing MD3000V2 DataCache info" + ex.Message);
                                        }
                                    }
                                    v2ControllerDTO.DataCache.Add(dataCacheDTO);
                                }
                                else if (child.Name == "processorcacheloop")
                                {
                                    ArrayList childChildMatchList = Utils.GetMatchingList(ref controllerList, child.Attributes["pattern"].Value);
                                    MD3kV2ProcessorCacheDTO processorCacheDTO = null;

                                    for (int cachecnt = 0; cachecnt < childChildMatchList.Count; cachecnt++)
                                    {
                                        try
                                        {
                                            processorCacheDTO = new MD3kV2ProcessorCacheDTO();
                                            StringBuilder processorCacheContent = (StringBuilder)childChildMatchList[cachecnt];
                                            foreach (XmlNode child_child in child.ChildNodes)
                                            {
                                                string value = Utils.ExtractValue(ref processorCacheContent, child_child.InnerText);
                                                Utils.SetDTOValue(child_child.Attributes["property"].Value, value, processorCacheDTO);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            DebugLogger.WriteToLog("An error occured while parsing MD3000V2 ProcessorCache info" + ex.Message);
                                        }
                                    }

                                    v2ControllerDTO.ProcessorCache.Add(processorCacheDTO);
                                }

                                else if (child.Name == "cachebackupdevice")
                                {
                                    ArrayList childChildMatchList = Utils.GetMatchingList(ref controllerList, child.Attributes["pattern"].Value);
                                    MD3kV2CacheBackUpDeviceDTO cacheBackUpDTO = null;

                                    for (int cachecnt = 0; cachecnt < childChildMatchList.Count; cachecnt++)
                                    {
                                        try
                                        {
                                            cacheBackUpDTO = new MD3kV2CacheBackUpDeviceDTO();
                                            StringBuilder cachebackupContent = (StringBuilder)childChildMatchList[cachecnt];
                                            foreach (XmlNode child_child in child.ChildNodes)
                                            {
                                                string value = Utils.ExtractValue(ref cachebackupContent, child_child.InnerText);
                                                Utils.SetDTOValue(child_child.Attributes["property"].Value, value, cacheBackUpDTO);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            DebugLogger.WriteToLog("An error occured while parsing MD3000V2 CacheBackUpDevice info" + ex.Message);
                                        }
                                    }
                                    v2ControllerDTO.CacheBackUpDevice.Add(cacheBackUpDTO);
                                }
                                else if (child.Name == "hostinterfaceboard")
                                {
                                    // The host interface board is a single range running from the
                                    // pattern to the endpattern attribute, not a repeated loop.
                                    // The text between the two positions is taken with Substring.
                                    SectionRange hostSecRange = Utils.GetRange(controllerList.ToString(), child.Attributes["pattern"].Value, child.Attributes["endpattern"].Value);
                                    MD3kV2HostInterfaceBoardDTO v2HostInterfaceBoardDTO = null;

                                    try
                                    {
                                        // The DTO is created before the substring is cut. If
                                        // cutting or filling throws, the DTO with whatever was set
                                        // so far is still stored on the controller after the
                                        // catch.
                                        v2HostInterfaceBoardDTO = new MD3kV2HostInterfaceBoardDTO();
                                        StringBuilder strBldrHostInterfaceBoard = new StringBuilder(controllerList.ToString().Substring(hostSecRange.Beginning, hostSecRange.End - hostSecRange.Beginning));
                                        foreach (XmlNode child_child in child.ChildNodes)
                                        {
                                            string value = Utils.ExtractValue(ref strBldrHostInterfaceBoard, child_child.InnerText);
                                            Utils.SetDTOValue(child_child.Attributes["property"].Value, value, v2HostInterfaceBoardDTO);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        DebugLogger.WriteToLog("An error occured while parsing MDSeries Host Interface Board info" + ex.Message);
                                    }
                                    v2ControllerDTO.HostInterfaceBoard = v2HostInterfaceBoardDTO;

                                }
                                else if (child.Name == "expansionportloop")
                                {
                                    // Expansion ports, host FC ports and host ports are added
                                    // inside their try. An entry that fails to parse is logged and
                                    // left out, and the later entries are still read.
                                    ArrayList childChildMatchList = Utils.GetMatchingList(ref controllerList, child.Attributes["pattern"].Value);
                                    MD3kV2ExpansionPortDTO expansionPortDTO = null;

                                    for (int cachecnt = 0; cachecnt < childChildMatchList.Count; cachecnt++)
                                    {
                                        try
                                        {
                                            expansionPortDTO = new MD3kV2ExpansionPortDTO();
                                            StringBuilder strBldrExpansionPort = (StringBuilder)childChildMatchList[cachecnt];
                                            foreach (XmlNode child_child in child.ChildNodes)
                                            {
                                                string value = Utils.ExtractValue(ref strBldrExpansionPort, child_child.InnerText);
                                                Utils.SetDTOValue(child_child.Attributes["property"].Value, value, expansionPortDTO);
                                            }

                                            v2ControllerDTO.ExpansionPorts.Add(expansionPortDTO);
                                        }
                                        catch (Exception ex)
                                        {
                                            DebugLogger.WriteToLog("An error occured while parsing MD3000V2 expansion port info" + ex.Message);
                                        }
                                    }
                                }
                                else if (child.Name == "hostfcportloop")
                                {
                                    ArrayList childChildMatchList = Utils.GetMatchingList(ref controllerList, child.Attributes["pattern"].Value);
                                    MD3kV2HostFCInterfaceDTO hostFCInterface = null;

                                    for (int cachecnt = 0; cachecnt < childChildMatchList.Count; cachecnt++)
                                    {
                                        try
                                        {
                                            hostFCInterface = new MD3kV2HostFCInterfaceDTO();
                                            StringBuilder strBldrhostFCInterface = (StringBuilder)childChildMatchList[cachecnt];

                                            foreach (XmlNode child_child in child.ChildNodes)
                                            {
                                                string value = Utils.ExtractValue(ref strBldrhostFCInterface, child_child.InnerText);
                                                Utils.SetDTOValue(child_child.Attributes["property"].Value, value, hostFCInterface);
                                            }

                                            v2ControllerDTO.HostFCInterfaces.Add(hostFCInterface);
                                        }
                                        catch (Exception ex)
                                        {
                                            DebugLogger.WriteToLog("An error occured while parsing MD Series FC port info" + ex.Message);
                                        }
                                    }
                                }
                                else if (child.Name == "hostportloop")
                                {
                                    // The host port loop and the iSCSI host port loop exclude each
                                    // other. A controller block containing "ISCSI" in any case is
                                    // parsed only by iscsihostportloop, and any other block only
                                    // by hostportloop.
                                    if (!controllerList.ToString().ToUpper().Contains("ISCSI"))
                                    {
                                        ArrayList childChildMatchList = Utils.GetMatchingList(ref controllerList, child.Attributes["pattern"].Value);
                                        MD3kV2HostPortDTO hostPortDTO = null;

                                        for (int cachecnt = 0; cachecnt < childChildMatchList.Count; cachecnt++)
                                        {
                                            try
                                            {
                                                hostPortDTO = new MD3kV2HostPortDTO();
                                                StringBuilder hostPortContent = (StringBuilder)childChildMatchList[cachecnt];
                                                foreach (XmlNode child_child in child.ChildNodes)
                                                {
                                                    string value = Utils.ExtractValue(ref hostPortContent, child_child.InnerText);
                                                    Utils.SetDTOValue(child_child.Attributes["property"].Value, value, hostPortDTO);
                                                }

                                                v2ControllerDTO.HostPorts.Add(hostPortDTO);
                                            }
                                            catch (Exception ex)
                                            {
                                                DebugLogger.WriteToLog("An error occured while parsing MD3000V2 controller host port info" + ex.Message);
                                            }
                                        }
                                    }
                                }
                                else if (child.Name == "iscsihostportloop" && controllerList.ToString().ToUpper().Contains("ISCSI"))
                                {
                                    ArrayList childChildMatchList = Utils.GetMatchingList(ref controllerList, child.Attributes["pattern"].Value);
                                    MD3kV2ISCIHostInterfaceDTO hostPortDTO = null;

                                    for (int cachecnt = 0; cachecnt < childChildMatchList.Count; cachecnt++)
                                    {
                                        try
                                        {
                                            hostPortDTO = new MD3kV2ISCIHostInterfaceDTO();
                                            StringBuilder hostPortContent = (StringBuilder)childChildMatchList[cachecnt];
                                            foreach (XmlNode child_child in child.ChildNodes)
                                            {
                                                if (child_child.Name == "value")
                                                {
                                                    string value = Utils.ExtractValue(ref hostPortContent, child_child.InnerText);
                                                    Utils.SetDTOValue(child_child.Attributes["property"].Value, value, hostPortDTO);
                                                }
                                                else if (child_child.Name == "innerloop")
                                                {
                                                    // Each match of the inner pattern within this port's
                                                    // text becomes one routable IP entry, filled from
                                                    // the innerloop's children and added to RoutableIPs.
                                                    ArrayList innerMatchList = Utils.GetMatchingList(ref hostPortContent, child_child.Attributes["pattern"].Value);
                                                    MD3kV2RoutableIPAddressDTO RoutableIPDTO = null;
                                                    for (int cachecntInner = 0; cachecntInner < innerMatchList.Count; cachecntInner++)
                                                    {
                                                        RoutableIPDTO = new MD3kV2RoutableIPAddressDTO();
                                                        StringBuilder innerContent = (StringBuilder)innerMatchList[cachecntInner];
                                                        foreach (XmlNode innerChild in child_child.ChildNodes)
                                                        {
                                                            string innerValue = Utils.ExtractValue(ref innerContent, innerChild.InnerText);
                                                            Utils.SetDTOValue(innerChild.Attributes["property"].Value, innerValue, RoutableIPDTO);
                                                        }
                                                        hostPortDTO.RoutableIPs.Add(RoutableIPDTO);
                                                    }
                                                }
                                                else if (child_child.Name == "subsection")
                                                {
                                                    // A subsection uses only the first match of its
                                                    // pattern and writes its values onto the port DTO
                                                    // itself. With no match, the [0] index throws, so
                                                    // the port is logged and not added.
                                                    StringBuilder subSecContent = (StringBuilder)Utils.GetMatchingList(ref hostPortContent, child_child.Attributes["pattern"].Value)[0];
                                                    foreach (XmlNode innerChild in child_child.ChildNodes)
                                                    {
                                                        string innerValue = Utils.ExtractValue(ref subSecContent, innerChild.InnerText);
                                                        Utils.SetDTOValue(innerChild.Attributes["property"].Value, innerValue, hostPortDTO);
                                                    }
                                                }

                                            }

                                            // The port is added only when every value, inner loop
                                            // and subsection for it parsed without an exception.
                                            v2ControllerDTO.iSCSIHostPorts.Add(hostPortDTO);
                                        }
                                        catch (Exception ex)
                                        {
                                            DebugLogger.WriteToLog("An error occured while parsing MD3000V2 controller iSCSI host port info" + ex.Message);
                                        }
                                    }
                                }

                            }
                            // The controller is added even if some of its inner parts failed,
                            // because those parts catch their own errors.
                            oMD3000V2DTO.V2Enclosure0.Controllers.Add(v2ControllerDTO);
                        }
                    }
                }

                //Battery and SFP fetching based on enclosures. 
                foreach (MD3kV2ControllerDTO v2Controller in oMD3000V2DTO.V2Enclosure0.Controllers)
                {
                    // Cleared before matching, so a controller with no matching battery ends up
                    // with null.
                    v2Controller.V2Battery = null;
                    int currSlot = v2Controller.Slot;
                    foreach (MD3kV2BatteryDTO batteryDTO in oMD3000V2DTO.V2Enclosure0.Batteries)
                    {
                        // A battery belongs to this controller when its Location contains "RAID
                        // Controller Module" followed by the slot number, with one or more spaces
                        // between the words, in any case. For slot 0, the Location "RAID
                        // Controller Module 0" matches. The first matching battery is used.
                        Match mtchBatteryLocation = Regex.Match(batteryDTO.Location, @"RAID[ ]+Controller[ ]+Module[ ]+" + currSlot, RegexOptions.IgnoreCase);
                        if (mtchBatteryLocation.Success)
                        {
                            v2Controller.V2Battery = batteryDTO;
                            break;
                        }
                    }
                    // SFPs for the slot are picked from the list parsed at the start of this
                    // method, and each controller gets its own new MD3kV2SFPsInfoDTO.
                    v2Controller.SFPsInfo = GetSFPInfoPerSlot(m_oSFPInfoList, currSlot);
                }


            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing MD3000v2 controller " + ex.Message);
            }
        }

        /// <summary>
        /// Selects the SFPs whose AttachedTo text ends with the slot number's string form and wraps
        /// them in a new MD3kV2SFPsInfoDTO; the input list is not changed. Only the last character
        /// is compared, so AttachedTo "Controller 1" matches slot 1. When nothing matches, the
        /// result holds an empty list, not null.
        /// </summary>
        private MD3kV2SFPsInfoDTO GetSFPInfoPerSlot(List<MD3kV2SFPDTO> m_oSFPInfoList, int slot)
        {
            MD3kV2SFPsInfoDTO m_oSFPsInfo = new MD3kV2SFPsInfoDTO();
            List<MD3kV2SFPDTO> m_oSFPs = new List<MD3kV2SFPDTO>();
            foreach (MD3kV2SFPDTO sfp in m_oSFPInfoList)
            {
                string attachedTo = sfp.AttachedTo;
                if (attachedTo.Substring(attachedTo.Length - 1, 1).Equals(slot.ToString()))
                {
                    m_oSFPs.Add(sfp);
                }
            }
            m_oSFPsInfo.SFPsInfo = m_oSFPs;
            return m_oSFPsInfo;
        }

        /// <summary>
        /// Parses section37 into virtual disks and attaches each one to the controller whose slot
        /// equals the number after "slot" in its CurrentOwner. The list itself is not stored on the
        /// DTO, so a virtual disk whose owner matches no controller is not kept. Controllers must
        /// already exist, and ParseDisks and ParseHostGroups later read the attached lists.
        /// </summary>
        private void ParseVirtualDisks()
        {
            StringBuilder strBldrVirtualDisk = null;
            XmlNodeList listChildNodes = null;
            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section37");
                strBldrVirtualDisk = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode));
                DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));

                listChildNodes = xmlNode.ChildNodes;
                List<MD3kV2VirtualDiskDTO> v2VirtualDiskList = new List<MD3kV2VirtualDiskDTO>();

                foreach (XmlNode childNode in listChildNodes)
                {
                    if (childNode.Name == "loop")
                    {
                        MD3kV2VirtualDiskDTO v2VirtualDiskDTO = null;

                        ArrayList alOptVirtualDiskList = Utils.GetMatchingList(ref strBldrVirtualDisk, childNode.Attributes["pattern"].Value);
                        for (int nCntOptVirtualDisk = 0; nCntOptVirtualDisk < alOptVirtualDiskList.Count; nCntOptVirtualDisk++)
                        {
                            v2VirtualDiskDTO = new MD3kV2VirtualDiskDTO();
                            strBldrVirtualDisk = (StringBuilder)alOptVirtualDiskList[nCntOptVirtualDisk];

                            foreach (XmlNode child in childNode.ChildNodes)
                            {
                                if (child.Name == "value")
                                {
                                    string tempValue = Utils.ExtractValue(ref strBldrVirtualDisk, child.InnerText);
                                    Utils.SetDTOValue(child.Attributes["property"].Value, tempValue, v2VirtualDiskDTO);
                                }
                            }
                            v2VirtualDiskList.Add(v2VirtualDiskDTO);
                        }
                    }
                }

                foreach (MD3kV2ControllerDTO v2Controller in oMD3000V2DTO.V2Enclosure0.Controllers)
                {
                    foreach (MD3kV2VirtualDiskDTO vd in v2VirtualDiskList)
                    {
                        try
                        {
                            // The owner slot is the run of digits after "slot" and one or more
                            // spaces, in any case, so "in slot 1" yields 1. When CurrentOwner has
                            // no such text, the captured value is empty and Convert.ToInt32
                            // throws. That is logged for this disk once per controller, without
                            // stopping the other disks.
                            int currSlot = Convert.ToInt32(Regex.Match(vd.CurrentOwner, @"slot[ ]+(\d+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim());
                            if (currSlot == v2Controller.Slot)
                                v2Controller.VirtualDisks.Add(vd);
                        }
                        catch (Exception ex)
                        {
                            DebugLogger.WriteToLog("An error occured while parsing MD3000 V2 virtual disk info" + ex.Message);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing MD3000 V2 virtual disk info" + ex.Message);
            }
        }

        /// <summary>
        /// Parses section38 into physical disks and places them in two ways. Each disk goes under
        /// every virtual disk whose disk group lists its enclosure and slot. It also goes under
        /// enclosure 0 or under the enclosure with the matching Slot. This depends on DiskGroups,
        /// the controllers' VirtualDisks and Enclosures being filled beforehand.
        /// </summary>
        private void ParseDisks()
        {
            StringBuilder strBldrDisks = null;
            XmlNodeList listChildNodes = null;

            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section38");
                strBldrDisks = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode));
                DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));

                listChildNodes = xmlNode.ChildNodes;
                List<MD3kV2DiskDTO> v2DiskList = new List<MD3kV2DiskDTO>();

                foreach (XmlNode childNode in listChildNodes)
                {
                    if (childNode.Name == "loop")
                    {
                        MD3kV2DiskDTO v2DiskDTO = null;
                        ArrayList alOptDiskList = Utils.GetMatchingList(ref strBldrDisks, childNode.Attributes["pattern"].Value);
                        // Tracks the longest block among all matches except the last. The last
                        // block is later cut to that length before its port/channel list is read.
                        int largestArrayContentLength = 0;
                        
                        for (int nCntOptDisk = 0; nCntOptDisk < alOptDiskList.Count; nCntOptDisk++)
                        {
                            v2DiskDTO = new MD3kV2DiskDTO();
                            strBldrDisks = (StringBuilder)alOptDiskList[nCntOptDisk];

                            // The last match is left out of the maximum, so its own length cannot
                            // raise the limit it is trimmed to.
                            if (nCntOptDisk < alOptDiskList.Count - 1)
                            {
                                if (strBldrDisks.Length > largestArrayContentLength)
                                {
                                    largestArrayContentLength = strBldrDisks.Length;
                                }
                            }

                            foreach (XmlNode child in childNode.ChildNodes)
                            {
                                if (child.Name == "value")
                                {
                                    string tempValue = Utils.ExtractValue(ref strBldrDisks, child.InnerText);
                                    // A "-1" returned from ExtractValue is stored as "Not
                                    // Available" instead.
                                    if (tempValue == "-1")
                                    {
                                        tempValue = "Not Available";
                                    }
                                    Utils.SetDTOValue(child.Attributes["property"].Value, tempValue, v2DiskDTO);
                                }
                                else if (child.Name == "list")
                                {
                                    // For the last disk only, text beyond the longest earlier
                                    // block is removed before the port/channel pattern runs. For
                                    // example, earlier blocks of 380 and 410 characters and a last
                                    // block of 900 leave the last block with its first 410
                                    // characters. The Remove changes strBldrDisks itself, so nodes
                                    // processed after the list node also see the shorter text.
                                    if (nCntOptDisk == alOptDiskList.Count - 1 && strBldrDisks.Length > largestArrayContentLength)
                                    {
                                        strBldrDisks.Remove(largestArrayContentLength, strBldrDisks.Length - largestArrayContentLength);
                                    }

                                    // Each match of the list's pattern is one connection: group 1
                                    // is the port ID and group 2 the channel ID, both parsed as
                                    // integers.
                                    MatchCollection portChannelRelationshipMatchCol = Regex.Matches(strBldrDisks.ToString(), child.ChildNodes[0].InnerText, RegexOptions.IgnoreCase);
                                    foreach (Match match in portChannelRelationshipMatchCol)
                                    {
                                        MD3kV2DiskPortChannelDTO hostPortDTO = new MD3kV2DiskPortChannelDTO();
                                        hostPortDTO.PortID = Convert.ToInt32(match.Groups[1].Value.Trim());
                                        hostPortDTO.ChannelID = Convert.ToInt32(match.Groups[2].Value.Trim());
                                        v2DiskDTO.PortChannelConnections.Add(hostPortDTO);
                                    }
                                }
                            }
                            v2DiskList.Add(v2DiskDTO);
                        }
                    }
                }

                foreach (MD3kV2ControllerDTO v2Controller in oMD3000V2DTO.V2Enclosure0.Controllers)
                {
                    foreach (MD3kV2VirtualDiskDTO vd in v2Controller.VirtualDisks)
                    {
                        // The disk group is found by exact equality between its Name and the
                        // virtual disk's AssociatedDiskGroup, and the first such group is used. A
                        // disk joins the virtual disk when that group lists the same enclosure and
                        // slot. For a group listing enclosure 0 slot 3, only the disk with
                        // Enclosure 0 and Slot 3 is added.
                        MD3kV2DiskGroupDTO diskGroup = oMD3000V2DTO.DiskGroups.Find(
                            delegate(MD3kV2DiskGroupDTO x) { 
                                return x.Name == vd.AssociatedDiskGroup; 
                            }
                            );
                        if (diskGroup != null)
                        {
                            foreach (MD3kV2DiskDTO disk in v2DiskList)
                            {
                                MD3kV2AssociatedDiskDTO associatedDisk = diskGroup.AssociatedPhysicalDisks.Find(
                                        delegate(MD3kV2AssociatedDiskDTO x) { 
                                            return x.Enclosure == disk.Enclosure && x.Slot == disk.Slot; 
                                        }
                                    );
                                if (associatedDisk != null)
                                {
                                    vd.Disks.Add(disk);
                                }
                            }
                        }
                    }
                }
                {
                    // Disks with Enclosure 0 go to V2Enclosure0. The others go to the first
                    // enclosure whose Slot equals the disk's Enclosure number. A disk with no such
                    // enclosure is kept only under the virtual disks it was added to above.
                    foreach (MD3kV2DiskDTO disk in v2DiskList)
                    {
                        if ((disk.Enclosure == 0))
                        {
                            oMD3000V2DTO.V2Enclosure0.Disks.Add(disk);
                        }
                        else
                        {
                            MD3kV2EnclosureDTO enclosure = oMD3000V2DTO.Enclosures.Find(delegate(MD3kV2EnclosureDTO x) { return x.Slot == disk.Enclosure; });
                            if (enclosure != null)
                            {
                                enclosure.Disks.Add(disk);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing disks " + ex.Message);
            }
        }


        /// <summary>
        /// Reads section39 into one hot-spare summary. Value nodes set its properties, and a list
        /// node's extracted text fills ListVirtualDiskGroupsNotProtected. The summary is stored on
        /// the DTO only if nothing throws.
        /// </summary>
        private void ParseHotSpare()
        {
            StringBuilder strBldrHS = null;
            XmlNodeList listChildNodes = null;
            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section39");
                strBldrHS = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode));
                DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));

                listChildNodes = xmlNode.ChildNodes;

                MD3kV2HotSpareGeneralInfoDTO v2HotGenInfoDTO = new MD3kV2HotSpareGeneralInfoDTO();

                foreach (XmlNode childNode in listChildNodes)
                {
                    if (childNode.Name == "value")
                    {
                        string tempValue = Utils.ExtractValue(ref strBldrHS, childNode.InnerText);
                        Utils.SetDTOValue(childNode.Attributes["property"].Value, tempValue, v2HotGenInfoDTO);
                    }
                    else if (childNode.Name == "list")
                    {
                        string tempValue = Utils.ExtractValue(ref strBldrHS, childNode.InnerText);
                        // Comma-separated text becomes one trimmed entry per item, so "DG1, DG2"
                        // gives "DG1" and "DG2". Text without a comma is added as a single trimmed
                        // entry.
                        if (tempValue.Contains(","))
                        {
                            string[] groups = Regex.Split(tempValue, ",");
                            foreach (string group in groups)
                            {
                                v2HotGenInfoDTO.ListVirtualDiskGroupsNotProtected.Add(group.Trim());
                            }
                        }
                        else
                        {
                            v2HotGenInfoDTO.ListVirtualDiskGroupsNotProtected.Add(tempValue.Trim());
                        }
                    }
                }
                oMD3000V2DTO.V2HotSpareGeneralInfo = v2HotGenInfoDTO;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing hot spares " + ex.Message);
            }
        }

        /// <summary>
        /// Reads section40's mapping rows into a list that is returned rather than stored on the
        /// DTO; ParseHostGroups uses it to attach controllers and virtual disks to host groups and
        /// hosts. Each row is added as soon as it parses, so after an exception the rows before it
        /// are still returned.
        /// </summary>
        private List<MD3kV2HostGroupsInfoDTO> ParseHostMapping()
        {
            StringBuilder strBldrHostMapping = null;
            XmlNodeList listChildNodes = null;
            List<MD3kV2HostGroupsInfoDTO> listHostGroupsDTO = new List<MD3kV2HostGroupsInfoDTO>();
            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section40");
                strBldrHostMapping = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode));
                DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));

                listChildNodes = xmlNode.ChildNodes;
                MD3kV2HostGroupsInfoDTO v2HostGroupsDTO = null;

                foreach (XmlNode childNode in listChildNodes)
                {
                    if (childNode.Name == "list")
                    {
                        // Each match is one mapping row. Group 1 is the virtual disk name, group 2
                        // the LUN, group 3 a comma-separated list of controller slots, and group 4
                        // the host or host group with access. Groups "Data1", "0", "0,1" and
                        // "Group G1" give VDiskName ["Data1"], LUN 0, Controller [0, 1] and
                        // AccessibleHost "Group G1".
                        MatchCollection matchV2HostGroups = Regex.Matches(strBldrHostMapping.ToString(), childNode.ChildNodes[0].InnerText, RegexOptions.IgnoreCase);
                        foreach (Match match in matchV2HostGroups)
                        {
                            v2HostGroupsDTO = new MD3kV2HostGroupsInfoDTO();
                            v2HostGroupsDTO.VDiskName.Add(match.Groups[1].Value.Trim());
                            v2HostGroupsDTO.LUN = Convert.ToInt32(match.Groups[2].Value);
                            string[] controllers = match.Groups[3].Value.Split(',');
                            foreach (string controller in controllers)
                            {
                                v2HostGroupsDTO.Controller.Add(Convert.ToInt32(controller.Trim()));
                            }

                            v2HostGroupsDTO.AccessibleHost = match.Groups[4].Value.Trim();
                            listHostGroupsDTO.Add(v2HostGroupsDTO);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing host mappings " + ex.Message);
            }
            return listHostGroupsDTO;
        }

        /// <summary>
        /// Builds host groups with their member hosts, plus standalone hosts, from section41. It
        /// then applies the mapping rows from ParseHostMapping to them. The virtual disk lookup
        /// uses the controllers' lists, so ParseVirtualDisks must have run first.
        /// </summary>
        private void ParseHostGroups(List<MD3kV2HostGroupsInfoDTO> listHostGroupsDTO)
        {
            StringBuilder strBldrHostGroups = null;
            XmlNodeList listChildNodes = null;

            try
            {

                XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section41");
                strBldrHostGroups = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode));
                DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));

                listChildNodes = xmlNode.ChildNodes;
                // Set once any host-group loop match is found. The alternateloop node is handled
                // only while this is still false, so in the definitions it must come after the
                // loop node for that check to mean anything.
                Boolean isNameMatch = false;

                foreach (XmlNode childNode in listChildNodes)
                {
                    if (childNode.Name == "loop")
                    {
                        ArrayList alOptHostGroupsList = Utils.GetMatchingList(ref strBldrHostGroups, childNode.Attributes["pattern"].Value);
                        if (alOptHostGroupsList.Count > 0)
                        {
                            for (int nCntOptHostGrps = 0; nCntOptHostGrps < alOptHostGroupsList.Count; nCntOptHostGrps++)
                            {
                                isNameMatch = true;
                                MD3kV2HostGroupDTO v2HostGroupsDTO = new MD3kV2HostGroupDTO();
                                // The matched block is copied into a new builder, so the value and
                                // host searches for this group work on their own copy.
                                StringBuilder tempHostGrp = new StringBuilder();
                                tempHostGrp.Append(alOptHostGroupsList[nCntOptHostGrps]);
                                foreach (XmlNode childChildNode in childNode.ChildNodes)
                                {
                                    if (childChildNode.Name == "value")
                                    {
                                        string hostGrpTempValue = Utils.ExtractValue(ref tempHostGrp, childChildNode.InnerText);
                                        Utils.SetDTOValue(childChildNode.Attributes["property"].Value, hostGrpTempValue, v2HostGroupsDTO);
                                    }
                                    else if (childChildNode.Name == "innerloop")
                                    {
                                        StringBuilder strBldrHosts = new StringBuilder();
                                        // Only the text before the first gap of three CRLF line
                                        // breaks, with only whitespace between them, is searched
                                        // for this group's hosts. Text after such a gap is not
                                        // taken as members of the group.
                                        string[] groups = Regex.Split(tempHostGrp.ToString(), @"\r\n[\s]*\r\n[\s]*\r\n");
                                        strBldrHosts.Append(groups[0]);
                                        ArrayList alOptHostsList = Utils.GetMatchingList(ref strBldrHosts, childChildNode.Attributes["pattern"].Value);
                                        MD3kV2HostDTO v2HostDTO = null;
                                        for (int nCntOptHosts = 0; nCntOptHosts < alOptHostsList.Count; nCntOptHosts++)
                                        {
                                            try
                                            {
                                                v2HostDTO = new MD3kV2HostDTO();
                                                StringBuilder hostContent = (StringBuilder)alOptHostsList[nCntOptHosts];
                                                foreach (XmlNode child_child in childChildNode.ChildNodes)
                                                {
                                                    string value = Utils.ExtractValue(ref hostContent, child_child.InnerText);
                                                    Utils.SetDTOValue(child_child.Attributes["property"].Value, value, v2HostDTO);
                                                }
                                                v2HostGroupsDTO.Hosts.Add(v2HostDTO);
                                            }

                                            catch (Exception ex)
                                            {
                                                DebugLogger.WriteToLog("An error occured while parsing MD3000V2 host " + ex.Message);
                                            }
                                        }
                                    }
                                }

                                // The group is added only when HostGroups is not null; otherwise
                                // it is parsed and discarded.
                                if (null != oMD3000V2DTO.HostGroups)
                                    oMD3000V2DTO.HostGroups.Add(v2HostGroupsDTO);
                            }
                        }
                        //The below code handles the Host statement of form "Hostname :Host 1" as against the
                        // "Host Group : Host Group 1 \n Hostname : Host 1" usually expected within the loop 
                        foreach (XmlNode childChildNode in childNode.ChildNodes)
                        {
                            if (childChildNode.Name == "innerloop")
                            {
                                // The whole section is split at the same three-line-break gaps.
                                // Blocks mentioning "HOST GROUP" (any case, any whitespace between
                                // the words) are skipped, and hosts found in the remaining blocks
                                // go to the DTO's top-level Hosts list.
                                string[] stringList1 = Regex.Split(strBldrHostGroups.ToString(), @"\r\n[\s]*\r\n[\s]*\r\n");
                                for (int cnt = 0; cnt < stringList1.Length; cnt++)
                                {
                                    StringBuilder tempString = new StringBuilder();
                                    if (!(Regex.IsMatch(stringList1[cnt], @"HOST\s+GROUP", RegexOptions.IgnoreCase)))
                                    {

                                        tempString.Append(stringList1[cnt]);
                                        ArrayList alOptHostsList = Utils.GetMatchingList(ref tempString, childChildNode.Attributes["pattern"].Value);
                                        MD3kV2HostDTO v2HostDTO = null;
                                        for (int nCntOptHosts = 0; nCntOptHosts < alOptHostsList.Count; nCntOptHosts++)
                                        {
                                            try
                                            {
                                                v2HostDTO = new MD3kV2HostDTO();
                                                StringBuilder hostContent = (StringBuilder)alOptHostsList[nCntOptHosts];
                                                foreach (XmlNode child_child in childChildNode.ChildNodes)
                                                {
                                                    string value = Utils.ExtractValue(ref hostContent, child_child.InnerText);
                                                    Utils.SetDTOValue(child_child.Attributes["property"].Value, value, v2HostDTO);
                                                }
                                                oMD3000V2DTO.Hosts.Add(v2HostDTO);
                                            }

                                            catch (Exception ex)
                                            {
                                                DebugLogger.WriteToLog("An error occured while parsing MD3000V2 host " + ex.Message);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // When no host-group match was found, this pattern reads each of its matches
                    // as a standalone host into Hosts.
                    if (childNode.Name == "alternateloop" && !isNameMatch)
                    {
                        ArrayList alOptHostGroupsList = Utils.GetMatchingList(ref strBldrHostGroups, childNode.Attributes["pattern"].Value);
                        for (int nCntOptHostGrps = 0; nCntOptHostGrps < alOptHostGroupsList.Count; nCntOptHostGrps++)
                        {
                            MD3kV2HostDTO v2HostDTO = new MD3kV2HostDTO();
                            StringBuilder temp = (StringBuilder)alOptHostGroupsList[nCntOptHostGrps];
                            foreach (XmlNode child in childNode.ChildNodes)
                            {
                                string tempV1 = Utils.ExtractValue(ref temp, child.InnerText);
                                Utils.SetDTOValue(child.Attributes["property"].Value, tempV1, v2HostDTO);
                            }
                            oMD3000V2DTO.Hosts.Add(v2HostDTO);
                        }
                    }
                }

                // Every mapping row is checked against every host group. Rows naming "Group X"
                // attach to the group named X. Other rows attach to member hosts whose HostName
                // equals the row's AccessibleHost exactly.
                for (int indHG = 0; indHG < oMD3000V2DTO.HostGroups.Count; indHG++)
                {
                    for (int indTemp = 0; indTemp < listHostGroupsDTO.Count; indTemp++)
                    {
                        // Substring(6) drops the six characters of "Group ", so "Group Cluster1"
                        // is compared with the host-group name "Cluster1". The two log lines
                        // record both sides of that comparison.
                        if (listHostGroupsDTO[indTemp].AccessibleHost.StartsWith("Group "))
                        {
                            DebugLogger.WriteToLog(listHostGroupsDTO[indTemp].AccessibleHost.Substring(6));
                            DebugLogger.WriteToLog(oMD3000V2DTO.HostGroups[indHG].HostGroupName);
                            if (oMD3000V2DTO.HostGroups[indHG].HostGroupName.Equals(listHostGroupsDTO[indTemp].AccessibleHost.Substring(6)))
                            {
                                for (int controllerIndex = 0; controllerIndex < listHostGroupsDTO[indTemp].Controller.Count; controllerIndex++)
                                {
                                    // Controller slots are merged without duplicates, so rows with
                                    // [0,1] and then [1] leave the group with [0, 1]. The virtual
                                    // disk lookup below then searches all slots merged so far.
                                    if (!(oMD3000V2DTO.HostGroups[indHG].V2HostGroupsInfo.Controller.Contains(listHostGroupsDTO[indTemp].Controller[controllerIndex])))
                                    {
                                        oMD3000V2DTO.HostGroups[indHG].V2HostGroupsInfo.Controller.Add(listHostGroupsDTO[indTemp].Controller[controllerIndex]);
                                    }
                                }
                                // Only the row's first VDiskName is used; ParseHostMapping adds
                                // one name to each row.
                                oMD3000V2DTO.HostGroups[indHG].V2HostGroupsInfo.VDiskName.Add(listHostGroupsDTO[indTemp].VDiskName[0]);

                                // The name is recorded in VDiskName even when no listed controller
                                // owns a virtual disk of that name; only disks that are found go
                                // into VirtualDisks.
                                MD3kV2VirtualDiskDTO tempv2VirtualDiskDTO = FetchVirtualDisks(oMD3000V2DTO, oMD3000V2DTO.HostGroups[indHG].V2HostGroupsInfo, listHostGroupsDTO[indTemp].VDiskName[0]);
                                if (tempv2VirtualDiskDTO != null)
                                {
                                    oMD3000V2DTO.HostGroups[indHG].V2HostGroupsInfo.VirtualDisks.Add(tempv2VirtualDiskDTO);
                                }

                                // With several matching rows, AccessibleHost keeps the value of
                                // the last one.
                                oMD3000V2DTO.HostGroups[indHG].V2HostGroupsInfo.AccessibleHost = listHostGroupsDTO[indTemp].AccessibleHost;

                            }
                        }
                        else
                        {
                            // Rows that target a host apply the same merge to that host's own
                            // V2HostGroupsInfo inside this group.
                            for (int nCntV2Hosts = 0; nCntV2Hosts < oMD3000V2DTO.HostGroups[indHG].Hosts.Count; nCntV2Hosts++)
                            {
                                if (oMD3000V2DTO.HostGroups[indHG].Hosts[nCntV2Hosts].HostName.Equals(listHostGroupsDTO[indTemp].AccessibleHost))
                                {
                                    for (int controllerIndex = 0; controllerIndex < listHostGroupsDTO[indTemp].Controller.Count; controllerIndex++)
                                    {
                                        if (!(oMD3000V2DTO.HostGroups[indHG].Hosts[nCntV2Hosts].V2HostGroupsInfo.Controller.Contains(listHostGroupsDTO[indTemp].Controller[controllerIndex])))
                                        {
                                            oMD3000V2DTO.HostGroups[indHG].Hosts[nCntV2Hosts].V2HostGroupsInfo.Controller.Add(listHostGroupsDTO[indTemp].Controller[controllerIndex]);
                                        }
                                    }

                                    oMD3000V2DTO.HostGroups[indHG].Hosts[nCntV2Hosts].V2HostGroupsInfo.VDiskName.Add(listHostGroupsDTO[indTemp].VDiskName[0]);

                                    MD3kV2VirtualDiskDTO tempv2VirtualDiskDTO = FetchVirtualDisks(oMD3000V2DTO, oMD3000V2DTO.HostGroups[indHG].Hosts[nCntV2Hosts].V2HostGroupsInfo, listHostGroupsDTO[indTemp].VDiskName[0]);
                                    if (tempv2VirtualDiskDTO != null)
                                    {
                                        oMD3000V2DTO.HostGroups[indHG].Hosts[nCntV2Hosts].V2HostGroupsInfo.VirtualDisks.Add(tempv2VirtualDiskDTO);
                                    }

                                    oMD3000V2DTO.HostGroups[indHG].Hosts[nCntV2Hosts].V2HostGroupsInfo.AccessibleHost = listHostGroupsDTO[indTemp].AccessibleHost;
                                }
                            }

                        }

                    }
                }
                //Host mapping information for hosts outside a host group
                for (int nCntV2Hosts = 0; nCntV2Hosts < oMD3000V2DTO.Hosts.Count; nCntV2Hosts++)
                {
                    // Standalone hosts get the same merge, from rows whose AccessibleHost equals
                    // their HostName exactly.
                    for (int nCntHG = 0; nCntHG < listHostGroupsDTO.Count; nCntHG++)
                    {
                        if (oMD3000V2DTO.Hosts[nCntV2Hosts].HostName.Equals(listHostGroupsDTO[nCntHG].AccessibleHost))
                        {
                            for (int j = 0; j < listHostGroupsDTO[nCntHG].Controller.Count; j++)
                            {
                                if (!(oMD3000V2DTO.Hosts[nCntV2Hosts].V2HostGroupsInfo.Controller.Contains(listHostGroupsDTO[nCntHG].Controller[j])))
                                {
                                    oMD3000V2DTO.Hosts[nCntV2Hosts].V2HostGroupsInfo.Controller.Add(listHostGroupsDTO[nCntHG].Controller[j]);
                                }
                            }
                            oMD3000V2DTO.Hosts[nCntV2Hosts].V2HostGroupsInfo.VDiskName.Add(listHostGroupsDTO[nCntHG].VDiskName[0]);

                            MD3kV2VirtualDiskDTO tempv2VirtualDiskDTO = FetchVirtualDisks(oMD3000V2DTO, oMD3000V2DTO.Hosts[nCntV2Hosts].V2HostGroupsInfo, listHostGroupsDTO[nCntHG].VDiskName[0]);
                            if (tempv2VirtualDiskDTO != null)
                            {
                                oMD3000V2DTO.Hosts[nCntV2Hosts].V2HostGroupsInfo.VirtualDisks.Add(tempv2VirtualDiskDTO);
                            }

                            oMD3000V2DTO.Hosts[nCntV2Hosts].V2HostGroupsInfo.AccessibleHost = listHostGroupsDTO[nCntHG].AccessibleHost;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing Host Group " + ex.Message);
            }

        }

        /// <summary>
        /// Reads snapshot virtual disks from section42. In a separate try, it then reads iSCSI
        /// settings from section43 into V2ISCSI, so a failure in one part does not stop the other.
        /// </summary>
        private void ParseSnapshotVirtualDisks()
        {
            StringBuilder strBldrSnapVirtualDisk = null;
            XmlNodeList listChildNodes = null;

            try
            {
                // When the text contains "Snapshot Virtual Disks:" followed by "Disabled" (any
                // case, flexible whitespace), section42 is not read and SnapShotVirtualDisks is
                // left unchanged.
                Regex regSnapShotVD = new Regex(@"Snapshot\sVirtual\sDisks:\s*Disabled", RegexOptions.IgnoreCase);
                Match mtchSnapShotVD = regSnapShotVD.Match(m_bldrEntireFile.ToString());
                if (!(mtchSnapShotVD.Success))
                {
                    XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section42");
                    strBldrSnapVirtualDisk = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode));
                    DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));

                    listChildNodes = xmlNode.ChildNodes;

                    foreach (XmlNode childNode in listChildNodes)
                    {
                        if (childNode.Name == "loop")
                        {
                            MD3kV2SnapShotVirtualDiskDTO v2SnapShotVirtualDiskDTO = null;

                            ArrayList alOptSnapShotVirtualDiskList = Utils.GetMatchingList(ref strBldrSnapVirtualDisk, childNode.Attributes["pattern"].Value);
                            for (int nCntOptSnapShotVirtualDisk = 0; nCntOptSnapShotVirtualDisk < alOptSnapShotVirtualDiskList.Count; nCntOptSnapShotVirtualDisk++)
                            {
                                v2SnapShotVirtualDiskDTO = new MD3kV2SnapShotVirtualDiskDTO();
                                strBldrSnapVirtualDisk = (StringBuilder)alOptSnapShotVirtualDiskList[nCntOptSnapShotVirtualDisk];

                                foreach (XmlNode child in childNode.ChildNodes)
                                {
                                    if (child.Name == "value")
                                    {
                                        string tempValue = Utils.ExtractValue(ref strBldrSnapVirtualDisk, child.InnerText);
                                        Utils.SetDTOValue(child.Attributes["property"].Value, tempValue, v2SnapShotVirtualDiskDTO);
                                    }
                                }
                                // Each snapshot disk is added right after it is filled, so disks
                                // parsed before an exception are kept.
                                oMD3000V2DTO.SnapShotVirtualDisks.Add(v2SnapShotVirtualDiskDTO);
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing snapshot virtual disks " + ex.Message);
            }

            try
            {
                XmlNode xmlNode = Utils.GetSectionNode(m_xmlMD3000V2Defs, "section43");
                // The variable is reused here for the iSCSI section text.
                strBldrSnapVirtualDisk = new StringBuilder(Utils.GetContent(m_bldrEntireFile.ToString(), xmlNode));
                DebugLogger.WriteToLog(Utils.GetAttributeValue(xmlNode, "status"));

                listChildNodes = xmlNode.ChildNodes;

                foreach (XmlNode childNode in listChildNodes)
                {
                    if (childNode.Name == "loop")
                    {
                        MD3kV2ISCSIDTO v2ISCSIDTO = null;

                        ArrayList alOptISCSIList = Utils.GetMatchingList(ref strBldrSnapVirtualDisk, childNode.Attributes["pattern"].Value);
                        for (int nCntOptiscsi = 0; nCntOptiscsi < alOptISCSIList.Count; nCntOptiscsi++)
                        {
                            v2ISCSIDTO = new MD3kV2ISCSIDTO();
                            strBldrSnapVirtualDisk = (StringBuilder)alOptISCSIList[nCntOptiscsi];

                            foreach (XmlNode child in childNode.ChildNodes)
                            {
                                if (child.Name == "value")
                                {
                                    string tempValue = Utils.ExtractValue(ref strBldrSnapVirtualDisk, child.InnerText);
                                    Utils.SetDTOValue(child.Attributes["property"].Value, tempValue, v2ISCSIDTO);
                                }
                            }
                            // Assigned inside the loop, so with several matches the last one's DTO
                            // is kept; with none, V2ISCSI is not touched.
                            oMD3000V2DTO.V2ISCSI = v2ISCSIDTO;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing iSCSI " + ex.Message);
            }

        }

        /// <summary>
        /// Reads replicated pairs from the named section. The loop node's pattern splits the
        /// section text into one item per pair, and fillReplicationDTOValues fills each pair from
        /// the loop's child nodes. Without a loop node, ReplicatedPairsInfo is set to null; after
        /// an exception it is not assigned at all.
        /// </summary>
        private void ParseReplicatedPairsInfo(string nodename)
        {
            DebugLogger.WriteToLog("Started Parsing MD6xxx Replicated Pairs info");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(this.m_xmlMD3000V2Defs, nodename);
                string sectionContent = Utils.GetContent(this.m_bldrEntireFile.ToString(), sectionNode);

                MD3kV2ReplicatedPairsDTO m_oReplicatedPairsInfo = null;

                XmlNode loopNode = sectionNode.SelectSingleNode("loop");
                if (loopNode != null)
                {
                    m_oReplicatedPairsInfo = new MD3kV2ReplicatedPairsDTO();

                    string loopValue = Utils.GetAttributeValue(loopNode, "pattern");
                    List<string> contentList = Utils.Split(sectionContent, loopValue);

                    foreach (string contentItem in contentList)
                    {
                        MD3kReplicatedPairDTO m_oReplicatedPair = new MD3kReplicatedPairDTO();
                        this.fillReplicationDTOValues(loopNode, contentItem, m_oReplicatedPair);
                        m_oReplicatedPairsInfo.ReplicatedPairItems.Add(m_oReplicatedPair);
                    }
                }
                // Logged whether or not a loop node was found.
                DebugLogger.WriteToLog("Successfully parsed Replicated Pairs info");
                oMD3000V2DTO.ReplicatedPairsInfo = m_oReplicatedPairsInfo;
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Replicated pairs info. Details : " + ex.Message);
            }
        }

        /// <summary>
        /// Applies one loop definition to one pair's text. Value nodes set pair properties through
        /// the generic, case-insensitive Utils.ExtractValue. LocalDiskInfo and RemoteDiskInfo nodes
        /// cut a sub-section from the pair's text and fill a new local or remote DTO with
        /// Utils.SetDTOValues. Other node names are ignored. Nothing is caught here, so one failure
        /// ends the whole replicated-pairs parse in the caller.
        /// </summary>
        private void fillReplicationDTOValues(XmlNode loopNode, string content, MD3kReplicatedPairDTO m_oReplicatedPair)
        {
            foreach (XmlNode childNode in loopNode)
            {
                switch (childNode.Name)
                {
                    case "value":
                        {
                            string value = Utils.ExtractValue<string>(content, childNode.InnerText, RegexOptions.IgnoreCase);
                            // For an XML attribute, InnerText is the same as Value.
                            Utils.SetDTOValue(childNode.Attributes["property"].InnerText, value, m_oReplicatedPair);
                            break;
                        }
                    case "LocalDiskInfo":
                        {
                            string sectionContent = Utils.GetContent(content, childNode);
                            MD3kV2ReplicationLocalDiskInfo m_oLocalDiskInfo = new MD3kV2ReplicationLocalDiskInfo();
                            Utils.SetDTOValues(childNode, sectionContent, m_oLocalDiskInfo);
                            m_oReplicatedPair.LocalDiskInfo = m_oLocalDiskInfo;
                            break;
                        }
                    case "RemoteDiskInfo":
                        {
                            string sectionContent = Utils.GetContent(content, childNode);
                            MD3kV2ReplicationRemoteDiskInfo m_oRemoteDiskInfo = new MD3kV2ReplicationRemoteDiskInfo();
                            Utils.SetDTOValues(childNode, sectionContent, m_oRemoteDiskInfo);
                            m_oReplicatedPair.RemoteDiskInfo = m_oRemoteDiskInfo;
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null when the section has no loop node or when an exception happens before the
        /// DTO is created. An exception after that point returns the SFPs added so far. Each piece
        /// of the loop-pattern split becomes one SFP, filled from the loop node's children.
        /// </summary>
        private MD3kV2SFPsInfoDTO ParseSFPsInfo(string sectionname)
        {
            DebugLogger.WriteToLog("Started Parsing MD36xx SFPs info");
            MD3kV2SFPsInfoDTO m_oSFPsInfo = null;
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(this.m_xmlMD3000V2Defs, sectionname);
                string sectionContent = Utils.GetContent(this.m_bldrEntireFile.ToString(), sectionNode);

                XmlNode loopNode = sectionNode.SelectSingleNode("loop");
                if (loopNode != null)
                {
                    m_oSFPsInfo = new MD3kV2SFPsInfoDTO();

                    string loopValue = Utils.GetAttributeValue(loopNode, "pattern");
                    List<string> contentList = Utils.Split(sectionContent, loopValue);

                    foreach (string contentItem in contentList)
                    {
                        MD3kV2SFPDTO m_oSFP = new MD3kV2SFPDTO();
                        Utils.SetDTOValues(loopNode, contentItem, m_oSFP);
                        m_oSFPsInfo.SFPsInfo.Add(m_oSFP);
                    }
                }
                DebugLogger.WriteToLog("Successfully parsed MD36xx SFPs info.");
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing SFPs. Details : " + ex.Message);
            }

            return m_oSFPsInfo;
        }

        /// <summary>
        /// Order of calls: enclosures and disk groups first, then controllers (which need enclosure
        /// 0), virtual disks (which need controllers), and disks (which need disk groups, virtual
        /// disks and enclosures). After those come hot spares, host mapping feeding host groups,
        /// snapshots and iSCSI, replicated pairs, and finally sensors and error counts, which both
        /// need controllers. The DTO is added at the end even if some sections failed.
        /// </summary>
        private void ParseMD3000V2()
        {
            try
            {
                ParseGeneralInfo();
                ParseEnclosures();
                ParseDiskGroups();
                ParseControllers();
                ParseVirtualDisks();
                ParseDisks();
                ParseHotSpare();
                // The mapping rows stay local and are only passed on to ParseHostGroups.
                List<MD3kV2HostGroupsInfoDTO> listMD3kV2HostGroupDTO = this.ParseHostMapping();
                ParseHostGroups(listMD3kV2HostGroupDTO);
                ParseSnapshotVirtualDisks();

                //parse Replicated Pairs
                this.ParseReplicatedPairsInfo("replicatedpairs");

                //Temperature Sensor Values
                this.ParseTemperatureSensors("tempsensors");

                //Parse Cumulative Error Counys
                this.ParseErrorCounts("errorcounts");

                this.m_oMDSeriesArrayCollection.Add(oMD3000V2DTO);
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("An error occured while parsing MD3000V2 " + ex.Message);
            }

        }

        /// <summary>
        /// Splits the named section by its split node's pattern and fills one sensor DTO per piece
        /// from that same node. Sensors whose ParentLocation equals "enclosure 0" (any case)
        /// replace enclosure 0's sensor list. Each sensor is also added to the first controller
        /// whose "RAID Controller Module &lt;slot&gt;" text appears in its ParentLocation, with any
        /// number of spaces between the words. Sensors matching neither are not kept.
        /// </summary>
        private void ParseTemperatureSensors(string sectionname)
        {
            DebugLogger.WriteToLog("Started Parsing Temperature Sensors info");

            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(this.m_xmlMD3000V2Defs, sectionname);
                string sectionContent = Utils.GetContent(this.m_bldrEntireFile.ToString(), sectionNode);

                XmlNode splitNode = sectionNode.SelectSingleNode("split");
                string splitValue = Utils.GetAttributeValue(splitNode, "pattern");
                List<string> contentList = Utils.Split(sectionContent, splitValue);

                List<MD3kV2TemperatureSensors> tempSensors = new List<MD3kV2TemperatureSensors>();

                foreach (string contentItem in contentList)
                {
                    MD3kV2TemperatureSensors tempSensorDTO = new MD3kV2TemperatureSensors();
                    Utils.SetDTOValues(splitNode, contentItem, tempSensorDTO);
                    tempSensors.Add(tempSensorDTO);
                }

                //Adding values to Enclosure.TemperatureSensors
                oMD3000V2DTO.V2Enclosure0.TemperatureSensors = tempSensors.FindAll(
                    item => string.Compare(item.ParentLocation, "enclosure 0", true) == 0);

                //Adding values to Controller.TemperatureSensors
                foreach (MD3kV2TemperatureSensors eachSensorItem in tempSensors)
                {
                    MD3kV2ControllerDTO ctrl = oMD3000V2DTO.V2Enclosure0.Controllers.Find(item =>
                        {
                            return (Regex.IsMatch(eachSensorItem.ParentLocation, @"RAID[ ]+Controller[ ]+Module[ ]+" + item.Slot, RegexOptions.IgnoreCase));
                        });
                    if (ctrl != null)
                    {
                        ctrl.TemperatureSensors.Add(eachSensorItem);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Temperature Sensors. " + ex.Message);
            }

        }

        /// <summary>
        /// Each match of the loop pattern is one block of error counts. The block is split by the
        /// split node's pattern, and each piece becomes one MD3kV2CumulativeErrorInfoDTO. A piece
        /// attaches to the controller whose ControllerModule equals "RAID Controller Module " plus
        /// its slot, ignoring case but with single spaces and no extra text. So "raid controller
        /// module 1" matches slot 1, but "RAID Controller Module 1 " does not. Pieces with no match
        /// are not kept.
        /// </summary>
        private void ParseErrorCounts(string sectionname)
        {
            DebugLogger.WriteToLog("Started Parsing Cumulative Error Counts");
            try
            {
                XmlNode sectionNode = Utils.GetSectionNode(this.m_xmlMD3000V2Defs, sectionname);
                string sectionContent = Utils.GetContent(this.m_bldrEntireFile.ToString(), sectionNode);

                XmlNode loopNode = sectionNode.SelectSingleNode("loop");
                string loopValue = Utils.GetAttributeValue(loopNode, "pattern");

                XmlNode splitNode = loopNode.SelectSingleNode("split");
                string splitValue = Utils.GetAttributeValue(splitNode, "pattern");

                MatchCollection mtchcollEachController = Utils.ExtractMatches(sectionContent, loopValue);
                foreach (Match mtchEachController in mtchcollEachController)
                {
                    List<string> contentList = Utils.Split(mtchEachController.Value, splitValue);
                    foreach (string contentItem in contentList)
                    {
                        MD3kV2CumulativeErrorInfoDTO cumulativeErrorInfo = new MD3kV2CumulativeErrorInfoDTO();
                        Utils.SetDTOValues(splitNode, contentItem, cumulativeErrorInfo);
                        MD3kV2ControllerDTO ctrl = oMD3000V2DTO.V2Enclosure0.Controllers.Find(item =>
                        {
                            return (string.Compare(cumulativeErrorInfo.ControllerModule, @"RAID Controller Module " + item.Slot, true) == 0);
                        });
                        if (ctrl != null)
                        {
                            ctrl.CumulativeErrorDetails.Add(cumulativeErrorInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLogger.WriteToLog("Exception while parsing Cumulative Error Counts. " + ex.Message);
            }
        }

        //Entry point for the MD3000v2 parser
        public Boolean ParseDevice(StringBuilder fileContent, XmlDocument defsXMLDocument, out List<MD3kV2DTO> mdSeriesCollection)
        {
            // Assigns a new list to the caller's variable before parsing, so it stays empty unless
            // ParseMD3000V2 adds the DTO; the return value is true exactly when that happened. The
            // StringBuilder and the XmlDocument are kept by reference for the section parsers.
            mdSeriesCollection = new List<MD3kV2DTO>();
            this.m_oMDSeriesArrayCollection = mdSeriesCollection;
            this.m_xmlMD3000V2Defs = defsXMLDocument;
            this.m_bldrEntireFile = fileContent;
            ParseMD3000V2();
            if (mdSeriesCollection.Count != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    
}
