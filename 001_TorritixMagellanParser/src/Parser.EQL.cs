using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {


        

        #region EQL_Parsing

        /// <summary>
        /// Parses the EQL information.
        /// </summary>
        private void ParseEQL()
        {
            // SetParseStatus is handed the root of the EQL definitions before any entry is read;
            // m_xmlEQLDefs must already hold a loaded document, since its DocumentElement is read
            // here and again for every entry below.
            SetParseStatus(m_xmlEQLDefs.DocumentElement);

            // A single array object collects the groups from all ZipEQL entries; groups met again
            // in a later entry are merged into it by the name and address checks below rather than
            // stored twice.
            EQLArrayDTO objEqlArray = new EQLArrayDTO();


            // Each ZipEQL entry carries separate text buffers (bldrGroup, bldrPool,
            // bldrMemberInfo, bldrDriveInfo and others) that are split independently; a child
            // record is never cut from its parent's chunk but from its own buffer, and is then
            // matched to the parent by a name field such as MemberName or PoolName.
            foreach (ZipEQL eqlNode in m_oUnzipper.EQLCollection)
            {
                // pi is shared by every loop level and reassigned before each reflective set, so
                // at any point it holds whichever property was looked up last; it is also passed
                // as it stands to ParseEQLAccessRulesInfo.
                PropertyInfo pi = null;
                // One volume table per entry: the same Hashtable goes to ParseEQLVolume for every
                // pool of every group in this entry, and a fresh one is made for the next entry.
                Hashtable hashOfVolumes = new Hashtable();
                foreach (XmlNode node in m_xmlEQLDefs.DocumentElement.ChildNodes)
                {
                    // Only definition children whose name attribute is "Groups" are processed and
                    // any other child is passed over; each such node reads the whole entry again
                    // with its own group object and its own merge flag.
                    if (node.Attributes["name"].Value == "Groups")
                    {
                        bool isMemberParseComplete = false; // Skips EQL members Parsing if this variable is set to true.
                        // Created once per Groups node, before the chunk loop, so every GroupLoop
                        // chunk writes its values into this same object until the merge check
                        // below swaps it for a group already in the array.
                        EQLGroupDTO objGroup = new EQLGroupDTO();
                        XmlNode grpLoopVar = node.SelectSingleNode("GroupLoop");
                        // Without a GroupLoop node no chunk is parsed, yet the group still goes
                        // through the ping test, appliance and sync-volume steps and the final
                        // add, carrying whatever defaults its constructor gives.
                        if (grpLoopVar != null)                        
                        {
                            // RegexOptions.Multiline makes ^ and $ in the configured pattern match
                            // at every line break, so a pattern anchored to a line start can mark
                            // the start of each group block inside the whole bldrGroup text.
                            Regex regGrps = new Regex(grpLoopVar.Attributes["pattern"].Value, RegexOptions.Multiline);
                            // Regex.Split returns the text between matches, including any text
                            // before the first match as element 0; when the pattern contains
                            // capture groups the captured text is also placed in the array as its
                            // own element.
                            string[] lstGrps = regGrps.Split(eqlNode.bldrGroup.ToString());
                            foreach (string strGrp in lstGrps)
                            {
                                // Pieces of 100 characters or fewer, such as an empty or short
                                // lead-in before the first separator, are treated as holding no
                                // group block and are skipped; the same threshold guards the pool,
                                // member, disk and enclosure chunks below.
                                if (strGrp.Length > 100)
                                {
                                    // ExtractValue takes this builder by ref and is called once
                                    // per value node with the node's inner text as its pattern, so
                                    // every property of the group is read from this one chunk in
                                    // definition order.
                                    StringBuilder measureGroup = new StringBuilder(strGrp);
                                    // Children are handled in document order. Value nodes fill the
                                    // group's fields, every other child is a nested loop, and
                                    // before each nested loop the merge check uses the GroupName
                                    // and addresses already set, so value nodes must come before
                                    // loop nodes in the definition for that check to see them.
                                    foreach (XmlNode node2 in grpLoopVar.ChildNodes)
                                    {
                                        if (node2.Name == "value")
                                        {

                                            // The "property" attribute names the DTO property to
                                            // set, and the node's inner text is the extraction
                                            // pattern handed to ExtractValue.
                                            pi = objGroup.GetType().GetProperty(node2.Attributes["property"].Value);
                                            string value = ExtractValue(ref measureGroup, node2.InnerText);
                                            // The four list properties are not set by reflection:
                                            // the extracted text is split on commas, the pieces
                                            // are appended to the list the group already holds,
                                            // and continue moves on to the next definition node
                                            // without reaching the SetValue below. Because the
                                            // lists are appended to, a later chunk written into
                                            // the same group adds its entries after the earlier
                                            // ones.
                                            if (node2.Attributes["property"].Value == "SMTPServerAddressList")
                                            {
                            
                                                // Pieces that are blank after trimming are dropped,
                                                // but kept pieces are added untrimmed: for "a, ,b"
                                                // the list gains "a" and "b", while for "a, b" it
                                                // gains "a" and " b" with the leading space.
                                                string[] toStr = value.Split(',');
                                                for (int i = 0; i < toStr.Length; i++)
                                                {
                                                    if (toStr[i].Trim() != string.Empty)
                                                    {
                                                        objGroup.SMTPServerAddressList.Add(toStr[i]);
                                                    }
                                                }
                                                continue;

                                            }
                                            else if (node2.Attributes["property"].Value == "SysLogAddressList")
                                            {
                                                // Same comma handling as the SMTP list: blank pieces
                                                // are skipped and the rest are appended untrimmed to
                                                // SysLogAddressList.
                                                string[] toStr = value.Split(',');
                                                for (int i = 0; i < toStr.Length; i++)
                                                {
                                                    if (toStr[i].Trim() != string.Empty)
                                                    {
                                                        objGroup.SysLogAddressList.Add(toStr[i]);
                                                    }
                                                }
                                                continue;

                                            }
                                            else if (node2.Attributes["property"].Value == "NTPServerAddressList")
                                            {
                                                // Same comma handling again, appending to
                                                // NTPServerAddressList.
                                                string[] toStr = value.Split(',');
                                                for (int i = 0; i < toStr.Length; i++)
                                                {
                                                    if (toStr[i].Trim() != string.Empty)
                                                    {
                                                        objGroup.NTPServerAddressList.Add(toStr[i]);
                                                    }
                                                }
                                                continue;

                                            }
                                            else if (node2.Attributes["property"].Value == "AlertEmailAddress")
                                            {
                                                // Unlike the three address lists, no blank check is
                                                // made here, so every comma-separated piece is
                                                // appended; "x,,y" adds "x", an empty string and
                                                // "y".
                                                string[] toStr = value.Split(',');
                                                for (int i = 0; i < toStr.Length; i++)
                                                {
                                                    objGroup.AlertEmailAddress.Add(toStr[i]);
                                                }
                                                continue;
                                            }

                                            // Scalar properties are first set as strings.
                                            // PropertyInfo.SetValue throws when the property's
                                            // type cannot take a string, and the catch below
                                            // retries with an integer, so one path serves both
                                            // string and int fields.
                                            try
                                            {
                                                //to replace null values with NA - EQL probe 9.0
                                                if (string.IsNullOrEmpty(value))
                                                {
                                                    // An empty extract becomes NOT_AVAILIABLE before the
                                                    // set; a string property stores that text, while for
                                                    // an int property the set fails and the catch turns
                                                    // it into -1.
                                                    value = NOT_AVAILIABLE;
                                                }
                                                pi.SetValue(objGroup, value, null);
                                            }
                                            catch (Exception)
                                            {
                                                // Traced for an int property: "42" fails as a
                                                // string, parses, and 42 is stored; NOT_AVAILIABLE
                                                // is mapped to "-1" and stored as -1; any other text
                                                // that does not parse is dropped and the property
                                                // keeps its previous value.
                                                if (value.Trim().Equals(NOT_AVAILIABLE))
                                                {
                                                    value = "-1";
                                                }
                                                int val = 0;
                                                bool parsed = int.TryParse(value.Trim(), out val);
                                                if (parsed)
                                                {
                                                    pi.SetValue(objGroup, val, null);
                                                }

                                            }

                                        }
                                        else
                                        {
                                            // Runs for every non-value child of GroupLoop. If the
                                            // array already holds a group with the same GroupName,
                                            // GroupIPAddress and ManagementIPAddress, that stored
                                            // object replaces objGroup and the flag is raised, so
                                            // the loops below extend or skip the existing group
                                            // instead of building a duplicate. Nothing clears the
                                            // flag for the rest of this Groups node.
                                            if (objEqlArray.Groups.Exists(delegate(EQLGroupDTO item)
                                            {
                                                return item.GroupName == objGroup.GroupName
                                                    && item.GroupIPAddress == objGroup.GroupIPAddress
                                                    && item.ManagementIPAddress == objGroup.ManagementIPAddress;
                                            }))
                                            {
                                                // Find returns the same instance Exists matched, so
                                                // every later write lands on the group already
                                                // stored in objEqlArray.Groups.
                                                objGroup = objEqlArray.Groups.Find(delegate(EQLGroupDTO item)
                                                {
                                                    return item.GroupName == objGroup.GroupName
                                                        && item.GroupIPAddress == objGroup.GroupIPAddress
                                                        && item.ManagementIPAddress == objGroup.ManagementIPAddress;
                                                });
                                                isMemberParseComplete = true;
                                            }

                                            // Access rules are read whether or not the group was
                                            // merged, and the list built here replaces
                                            // objGroup.AccessRules outright, so on a merged group
                                            // the rules from this entry take the place of those
                                            // read earlier.
                                            if (node2.Name.Equals(ACCESS_RULES))
                                            {
                                                List<EQLAccessRuleDTO> objEQLAccessRuleList = new List<EQLAccessRuleDTO>();

                                                // The rule pattern splits the entry's
                                                // bldrAccessRules buffer, not the current group
                                                // chunk, so every rule block in the entry is offered
                                                // to this group.
                                                Regex regGrps1 = new Regex(node2.Attributes["pattern"].Value, RegexOptions.Multiline);
                                                string[] lstGrps1 = regGrps1.Split(eqlNode.bldrAccessRules.ToString());

                                                foreach (string strGrp1 in lstGrps1)
                                                {
                                                    StringBuilder measureGroup1 = new StringBuilder(strGrp1);
                                                    // Each piece, short or empty ones included since no
                                                    // length check applies here, is handed to
                                                    // ParseEQLAccessRulesInfo together with the
                                                    // definition node and the current pi.
                                                    EQLAccessRuleDTO objEQLAccessRule = ParseEQLAccessRulesInfo(node2, measureGroup1, pi);

                                                    WriteToStatusBar("Extracting Access Rules Information... ");
                                                    // A rule is kept only when its parsed name is
                                                    // neither "Unknown" nor empty; pieces whose parse
                                                    // gives either of those are discarded and not
                                                    // reported.
                                                    if (!objEQLAccessRule.AccessRuleName.Equals("Unknown") && !String.IsNullOrEmpty(objEQLAccessRule.AccessRuleName))
                                                    {
                                                        objEQLAccessRuleList.Add(objEQLAccessRule);

                                                        WriteToStatusBar("AccessRule Name : " + objEQLAccessRule.AccessRuleName + Environment.NewLine +
                                                                    "AccessRule Description : " + objEQLAccessRule.AccessRuleDesc + Environment.NewLine +
                                                                    "AccessRule Type : " + objEQLAccessRule.AccessRuleType + Environment.NewLine +
                                                                    "AccessRule Type Description : " + objEQLAccessRule.AccessRuleTypeDesc);
                                                    }
                                                }
                                                objGroup.AccessRules = objEQLAccessRuleList;
                                            }

                                            if (node2.Name == "PoolLoop")
                                            {
                                                // Pools are split from the entry's bldrPool buffer
                                                // with no filter by group, so every pool block of
                                                // the entry is parsed for the current group.
                                                Regex regPools = new Regex(node2.Attributes["pattern"].Value, RegexOptions.Multiline);
                                                string[] lstPools = regPools.Split(eqlNode.bldrPool.ToString());
                                                foreach (string strPool in lstPools)
                                                {

                                                    if (strPool.Length > 100)
                                                    {
                                                        // A fresh pool per chunk; its value children are
                                                        // read first, and it may then be swapped for a pool
                                                        // of the same name already in objGroup.Pools.
                                                        EQLPoolDTO pool = new EQLPoolDTO();
                                                        StringBuilder measurePool = new StringBuilder(strPool);
                                                        foreach (XmlNode node3 in node2.ChildNodes)
                                                        {
                                                            if (node3.Name == "value")
                                                            {
                                                                pi = pool.GetType().GetProperty(node3.Attributes["property"].Value);
                                                                string value = ExtractValue(ref measurePool, node3.InnerText);
                                                                // Same string-then-int set as for groups, except in
                                                                // the empty case: NOT_AVAILIABLE is written directly
                                                                // while value itself stays empty, so for an int
                                                                // property the catch sees an empty string, TryParse
                                                                // fails and the property keeps its previous value.
                                                                try
                                                                {
                                                                    //to replace null values with NA - EQL probe 9.0
                                                                    if(string.IsNullOrEmpty(value))
                                                                    {
                                                                        pi.SetValue(pool, NOT_AVAILIABLE, null);
                                                                    }
                                                                    else
                                                                    {
                                                                        pi.SetValue(pool, value, null);
                                                                    }
                                                                       
                                                                }
                                                                catch (Exception)
                                                                {
                                                                    // For an int property: "3" is stored as 3, an
                                                                    // extracted NOT_AVAILIABLE as -1, and unparsable
                                                                    // text leaves the property unchanged.
                                                                    if (value.Trim().Equals(NOT_AVAILIABLE))
                                                                    {
                                                                        value = "-1";
                                                                    }
                                                                    int val = 0;
                                                                    bool parsed = int.TryParse(value.Trim(), out val);
                                                                    if (parsed)
                                                                    {
                                                                        pi.SetValue(pool, val, null);
                                                                    }
                                                                    //for parse exception - When value for VolumePages set to "Not Available"
                                                                    //need to set to -1

                                                                }

                                                            }
                                                            else
                                                            {
                                                                // Every non-value child of PoolLoop first looks in
                                                                // objGroup.Pools for a pool of the same name; when
                                                                // one is found, that stored pool is used from here
                                                                // on, so its members, containers and volumes are
                                                                // extended rather than duplicated. This relies on
                                                                // PoolName having been set by a value node earlier
                                                                // in the definition.
                                                                if (objGroup.Pools.Exists(delegate(EQLPoolDTO item)
                                                                {
                                                                    return item.PoolName == pool.PoolName;
                                                                }))
                                                                {
                                                                    pool = objGroup.Pools.Find(delegate(EQLPoolDTO item)
                                                                    {
                                                                        return item.PoolName == pool.PoolName;
                                                                    });
                                                                }
                                                                // The status line is written once per nested loop
                                                                // node of the pool, so a pool definition with three
                                                                // loop children reports the same pool three times.
                                                                WriteToStatusBar("Pool Name : " + pool.PoolName +
                                                                                "\nNumber of Members : " + pool.NumberOfMembers +
                                                                                "\nNumber of Volumes : " + pool.NumberOfVolumes);

                                                                // SC_LOOP_CONST names the storage-container loop.
                                                                // Containers come from the entry's
                                                                // bldrStorageContainers buffer and are matched to
                                                                // this pool by PoolName.
                                                                if (node3.Name.Equals(SC_LOOP_CONST))
                                                                {
                                                                    List<EQLStorageContainerDTO> objEQLStorageContainerList = new List<EQLStorageContainerDTO>();

                                                                    Regex regStorageContainers = new Regex(node3.Attributes["pattern"].Value,
                                                                        RegexOptions.Multiline);
                                                                    string[] lstStorageContainers = regStorageContainers.Split(eqlNode.bldrStorageContainers.ToString());

                                                                    // No length filter is applied to these pieces; one
                                                                    // that yields no PoolName is dropped by the check
                                                                    // below instead.
                                                                    foreach (string strStorageContainers in lstStorageContainers)
                                                                    {
                                                                        EQLStorageContainerDTO objEQLStorageContainer = new EQLStorageContainerDTO();
                                                                        StringBuilder strBldrStorageContainers = new StringBuilder(strStorageContainers);

                                                                        // Utils.SetDTOValues receives the loop node, the
                                                                        // piece's text and the new container; the check that
                                                                        // follows reads the container's PoolName, so that
                                                                        // property has to be filled for the container to be
                                                                        // kept.
                                                                        Utils.SetDTOValues(node3, strBldrStorageContainers.ToString(),
                                                                            objEQLStorageContainer);

                                                                        WriteToStatusBar("Extracting SC Information... ");

                                                                        // A container is attached only to the pool whose
                                                                        // name equals its own PoolName; string.Equals with
                                                                        // one argument compares ordinally, so the match is
                                                                        // case-sensitive.
                                                                        if ((!string.IsNullOrEmpty(objEQLStorageContainer.PoolName)) &&
                                                                            pool.PoolName.Equals(objEQLStorageContainer.PoolName))
                                                                        {
                                                                            objEQLStorageContainerList.Add(objEQLStorageContainer);

                                                                            WriteToStatusBar("SC Name : " + objEQLStorageContainer.SCName +
                                                                                Environment.NewLine +
                                                                                "SC Description : " + objEQLStorageContainer.SCDescription +
                                                                                Environment.NewLine +
                                                                                "SC Lookup Name : " + objEQLStorageContainer.SCNameLookupName +
                                                                                Environment.NewLine +
                                                                                "SC Logical Limit : " + objEQLStorageContainer.SCLogicalLimit);
                                                                        }
                                                                    }

                                                                    // The list built here replaces
                                                                    // pool.StorageContainers, including on a pool reused
                                                                    // by name, so the last SC loop seen for a pool
                                                                    // decides its containers.
                                                                    pool.StorageContainers = objEQLStorageContainerList;
                                                                }

                                                                // Members come from the whole bldrMemberInfo buffer
                                                                // of the entry; each is tied to a pool only by its
                                                                // Pool property, checked after all of the member's
                                                                // nested loops have run.
                                                                if (node3.Name == "MemberLoop")
                                                                {
                                                                    Regex regMembers = new Regex(node3.Attributes["pattern"].Value, RegexOptions.Multiline);
                                                                    // This split uses Multiline like the group and pool
                                                                    // loops, so line anchors in the member pattern apply
                                                                    // at each line.
                                                                    string[] lstMembers = regMembers.Split(eqlNode.bldrMemberInfo.ToString());
                                                                    foreach (string strMembers in lstMembers)
                                                                    {
                                                                        if (strMembers.Length > 100)
                                                                        {
                                                                            // One member object per chunk; the reuse check
                                                                            // further down relies on MemberName having been set
                                                                            // by a value node that precedes the nested loops in
                                                                            // the definition.
                                                                            EQLMemberDTO objMember = new EQLMemberDTO();
                                                                            StringBuilder measureMember = new StringBuilder(strMembers);
                                                                            foreach (XmlNode node4 in node3.ChildNodes)
                                                                            {
                                                                                if (node4.Name == "value")
                                                                                {
                                                                                    pi = objMember.GetType().GetProperty(node4.Attributes["property"].Value);
                                                                                    string value = ExtractValue(ref measureMember, node4.InnerText);

                                                                                    // Member values follow the pool's handling: an empty
                                                                                    // extract writes NOT_AVAILIABLE to a string
                                                                                    // property, while an int property is left unchanged
                                                                                    // because the empty value does not parse; an
                                                                                    // extracted NOT_AVAILIABLE becomes -1 on an int
                                                                                    // property.
                                                                                    try
                                                                                    {
                                                                                        //to replace null values with NA - EQL probe 9.0
                                                                                        if (string.IsNullOrEmpty(value))
                                                                                        {
                                                                                            pi.SetValue(objMember, NOT_AVAILIABLE, null);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            pi.SetValue(objMember, value, null);
                                                                                        }
                                                                                    }
                                                                                    catch (Exception)
                                                                                    {
                                                                                        if (value.Trim().Equals(NOT_AVAILIABLE))
                                                                                        {
                                                                                            value = "-1";
                                                                                        }
                                                                                        int val = 0;
                                                                                        bool parsed = int.TryParse(value.Trim(), out val);
                                                                                        if (parsed)
                                                                                        {
                                                                                            pi.SetValue(objMember, val, null);
                                                                                        }
                                                                                        //for parse exception - When value for RAIDStatus/FreeSpace set to "Not Available"
                                                                                        //need to set to "-1"

                                                                                    }

                                                                                }
                                                                                else
                                                                                {
                                                                                    // A member with the same name already in the pool is
                                                                                    // reused, so a repeated member block is listed once.
                                                                                    // Its disks and enclosures, read from buffers filtered
                                                                                    // by member name, are not read again.
                                                                                    if (pool.Members.Exists(delegate(EQLMemberDTO item)
                                                                                    {
                                                                                        return item.MemberName == objMember.MemberName;
                                                                                    }))
                                                                                    {
                                                                                        objMember = pool.Members.Find(delegate(EQLMemberDTO item)
                                                                                        {
                                                                                            return item.MemberName == objMember.MemberName;
                                                                                        });
                                                                                    }
                                                                                    // Written once per nested loop child of MemberLoop,
                                                                                    // so the same member can appear several times in the
                                                                                    // status output.
                                                                                    WriteToStatusBar("Member Loop Information : " +
                                                                                        "\nMember Name : " + objMember.MemberName +
                                                                                        "\nNumber of Disks : " + objMember.NumberOfDisks +
                                                                                        "\nService Tag : " + objMember.ServiceTag +
                                                                                        "\nSerial Number : " + objMember.SerialNumber +
                                                                                        "\nRAID Status : " + objMember.RaidStatus);
                                                                                    // Disks are read only for a new member in a group
                                                                                    // that was not merged; pool.Members.Contains is true
                                                                                    // for the instance returned by Find above, so a
                                                                                    // reused member gets no further disks.
                                                                                    if (node4.Name == "DiskLoop" && !isMemberParseComplete && !pool.Members.Contains(objMember))
                                                                                    {
                                                                                        // This split uses IgnoreCase instead of Multiline,
                                                                                        // so ^ and $ in the pattern match only at the start
                                                                                        // and end of the whole bldrDriveInfo text, while
                                                                                        // letters match in either case.
                                                                                        Regex regDrives = new Regex(node4.Attributes["pattern"].Value, RegexOptions.IgnoreCase);
                                                                                        // All drives of the entry are parsed again for each
                                                                                        // member, and a drive is kept only when its
                                                                                        // MemberName matches, so the work grows with members
                                                                                        // times drives.
                                                                                        string[] lstDrives = regDrives.Split(eqlNode.bldrDriveInfo.ToString());
                                                                                        foreach (string strDrives in lstDrives)
                                                                                        {
                                                                                            if (strDrives.Length > 100)
                                                                                            {
                                                                                                EQLDiskDTO objDisk = new EQLDiskDTO();
                                                                                                StringBuilder measureDisk = new StringBuilder(strDrives);
                                                                                                foreach (XmlNode node5 in node4.ChildNodes)
                                                                                                {
                                                                                                    if (node5.Name == "value")
                                                                                                    {
                                                                                                        pi = objDisk.GetType().GetProperty(node5.Attributes["property"].Value);
                                                                                                        string value = ExtractValue(ref measureDisk, node5.InnerText);
                                                                                                        // Disks turn an empty extract into NOT_AVAILIABLE
                                                                                                        // before the try, so an empty value ends as
                                                                                                        // NOT_AVAILIABLE on a string property and as -1 on
                                                                                                        // an int property through the catch.
                                                                                                        if (string.IsNullOrEmpty(value))
                                                                                                            value = NOT_AVAILIABLE;
                                                                                                        try
                                                                                                        {
                                                                                                            pi.SetValue(objDisk, value, null);
                                                                                                        }
                                                                                                        catch (Exception)
                                                                                                        {
                                                                                                            if (value.Trim().Equals(NOT_AVAILIABLE))
                                                                                                            {
                                                                                                                value = "-1";
                                                                                                            }
                                                                                                            int val = 0;
                                                                                                            bool parsed = int.TryParse(value.Trim(), out val);
                                                                                                            if (parsed)
                                                                                                            {
                                                                                                                pi.SetValue(objDisk, val, null);
                                                                                                            }
                                                                                                            //for parse exception - When value for PowerOnHours/
                                                                                                            //CurrentTemperature set to "Not Available"
                                                                                                            //need to set to "-1"
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                                WriteToStatusBar("Extracting Disk Information... ");
                                                                                                // The disk's MemberName, read from its own chunk, is
                                                                                                // its only link to a member; a disk whose member
                                                                                                // name differs in case or spacing from the member's
                                                                                                // is attached to no member.
                                                                                                if (objDisk.MemberName == objMember.MemberName)
                                                                                                {
                                                                                                    objMember.Disk.Add(objDisk);
                                                                                                    WriteToStatusBar("Disk Number : " + objDisk.DiskNumber +
                                                                            "\nModel : " + objDisk.Model + "\nSerial Number : " + objDisk.SerialNumber +
                                                                            "\nFirmwareRevision : " + objDisk.FirmwareRevision);
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    // Network ports are read even for a reused member or
                                                                                    // a merged group; repeats are kept out instead by
                                                                                    // the IPAddress and Interface check further down.
                                                                                    if (node4.Name == "NetworkLoop")
                                                                                    {
                                                                                        // Utils.Split is used here with the loop's pattern
                                                                                        // in place of Regex.Split, and no length filter is
                                                                                        // applied to the resulting pieces.
                                                                                        List<string> lstNetwork = Utils.Split(eqlNode.bldrNetworkInfo.ToString(),
                                                                                                                    node4.Attributes["pattern"].Value);
                                                                                        foreach (string strNetwork in lstNetwork)
                                                                                        {
                                                                                            foreach (XmlNode node5 in node4.ChildNodes)
                                                                                            {
                                                                                                // Only MemberLoop children of NetworkLoop are acted
                                                                                                // on; their pattern pulls the member name from the
                                                                                                // port chunk, and the chunk is parsed only when that
                                                                                                // name equals the current member's.
                                                                                                if (node5.Name == "MemberLoop")
                                                                                                {
                                                                                                    string memberName = Utils.ExtractValue<string>(strNetwork, node5.Attributes["pattern"].Value);
                                                                                                    if (memberName == objMember.MemberName)
                                                                                                    {
                                                                                                        // A fresh builder per matching chunk, so the
                                                                                                        // connection, DCB and SFP values are all extracted
                                                                                                        // from the same port text.
                                                                                                        StringBuilder measureNetworkInfo = new StringBuilder(strNetwork);

                                                                                                        EQLNetworkConnectionDTO objConnectionInfo = new EQLNetworkConnectionDTO();
                                                                                                        EQLNetworkDCBDTO objDCB = new EQLNetworkDCBDTO();
                                                                                                        // objSFPInfo is the SFP object the new connection
                                                                                                        // already carries, so the SFP step fills that object
                                                                                                        // in place and then either keeps it or clears the
                                                                                                        // reference.
                                                                                                        EQLNetworkSFPDTO objSFPInfo = objConnectionInfo.SFP;
                                                                                                        bool isValidDCB = true;

                                                                                                        // The field definitions sit under the first child of
                                                                                                        // the nested MemberLoop, not under MemberLoop
                                                                                                        // itself; value, DCB and SFP children are read in
                                                                                                        // document order.
                                                                                                        foreach (XmlNode node6 in node5.FirstChild.ChildNodes)
                                                                                                        {
                                                                                                            if (node6.Name == "value")
                                                                                                            {
                                                                                                                pi = objConnectionInfo.GetType().
                                                                                                                    GetProperty(node6.Attributes["property"].Value);
                                                                                                                string value = ExtractValue(ref measureNetworkInfo, node6.InnerText);
                                                                                                                // Here the emptiness test is on the trimmed text, so
                                                                                                                // a whitespace-only value also becomes
                                                                                                                // NOT_AVAILIABLE, and an int property then gets -1
                                                                                                                // through the catch.
                                                                                                                try
                                                                                                                {
                                                                                                                    //to replace null values with NA - EQL probe 9.0
                                                                                                                    if (string.IsNullOrEmpty(value.Trim()))
                                                                                                                    {
                                                                                                                        value = NOT_AVAILIABLE;
                                                                                                                    }
                                                                                                                    pi.SetValue(objConnectionInfo, value, null);
                                                                                                                }
                                                                                                                catch (Exception)
                                                                                                                {
                                                                                                                    if (value.Trim().Equals(NOT_AVAILIABLE))
                                                                                                                    {
                                                                                                                        value = "-1";
                                                                                                                    }
                                                                                                                    int val = 0;
                                                                                                                    bool parsed = int.TryParse(value.Trim(), out val);
                                                                                                                    if (parsed)
                                                                                                                    {
                                                                                                                        pi.SetValue(objConnectionInfo, val, null);
                                                                                                                    }
                                                                                                                    //for parse exception - When value for StackUnit set to "Not Available"
                                                                                                                    //need to set to "-1"
                                                                                                                }
                                                                                                            }

                                                                                                            else if (node6.Name == "DCB")
                                                                                                            {
                                                                                                                //If data is not found, dont set any values to DCB dto
                                                                                                                foreach (XmlNode node7 in node6.ChildNodes)
                                                                                                                {
                                                                                                                    if (node7.Name == "value")
                                                                                                                    {
                                                                                                                        pi = objDCB.GetType().
                                                                                                                            GetProperty(node7.Attributes["property"].Value);
                                                                                                                        string value = ExtractValue(ref measureNetworkInfo, node7.InnerText);

                                                                                                                        // A DCBState of "-1" marks the port as having no DCB
                                                                                                                        // data: the loop stops at once, later DCB fields are
                                                                                                                        // left unread, and the connection's DCB is set to
                                                                                                                        // null. Fields listed before DCBState are already
                                                                                                                        // set on the discarded object. No catch surrounds
                                                                                                                        // this set, so every DCB property must accept a
                                                                                                                        // string.
                                                                                                                        if ((value == "-1") && (pi.Name == "DCBState"))
                                                                                                                        {
                                                                                                                            isValidDCB = false;
                                                                                                                            break;
                                                                                                                        }
                                                                                                                        pi.SetValue(objDCB, value, null);
                                                                                                                    }
                                                                                                                }
                                                                                                                if (isValidDCB)
                                                                                                                {
                                                                                                                    objConnectionInfo.DCB = objDCB;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    objConnectionInfo.DCB = null;
                                                                                                                }
                                                                                                            }
                                                                                                            else if (node6.Name == "SFP")
                                                                                                            {
                                                                                                                Utils.SetDTOValues(node6, measureNetworkInfo.ToString(),
                                                                                                                                    objSFPInfo);
                                                                                                                // An SFPIfIndex equal to string.Empty after the fill
                                                                                                                // is taken as no SFP data, and the connection then
                                                                                                                // holds a null SFP instead of an unfilled object.
                                                                                                                if (objSFPInfo.SFPIfIndex != string.Empty)
                                                                                                                {
                                                                                                                    objConnectionInfo.SFP = objSFPInfo;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    objConnectionInfo.SFP = null;
                                                                                                                }
                                                                                                            }

                                                                                                        }
                                                                                                        // A port already on the member with the same
                                                                                                        // IPAddress and Interface is not added again, which
                                                                                                        // keeps a reused member from collecting duplicates
                                                                                                        // when a later entry repeats its ports.
                                                                                                        if (!objMember.NetworkInfo.Exists(delegate(EQLNetworkConnectionDTO item)
                                                                        {
                                                                            return item.IPAddress == objConnectionInfo.IPAddress
                                                                                && item.Interface == objConnectionInfo.Interface;
                                                                        }))
                                                                                                        {
                                                                                                            objMember.NetworkInfo.Add(objConnectionInfo);
                                                                                                        }
                                                                                                        WriteToStatusBar("Network Information... " +
                                                                                                        "\nIP Address : " + objConnectionInfo.IPAddress +
                                                                                                        "\nMAC Address : " + objConnectionInfo.MACAddress +
                                                                                                        "\nInterface : " + objConnectionInfo.Interface);
                                                                                                    }
                                                                                                }

                                                                                            }

                                                                                        }


                                                                                    }
                                                                                    // Enclosures follow the same guard as disks, read
                                                                                    // only for a new member in a group that was not
                                                                                    // merged, and their split likewise uses IgnoreCase
                                                                                    // rather than Multiline.
                                                                                    if (node4.Name == "EnclosureLoop" && !isMemberParseComplete && !pool.Members.Contains(objMember))
                                                                                    {
                                                                                        Regex regDrives = new Regex(node4.Attributes["pattern"].Value, RegexOptions.IgnoreCase);
                                                                                        string[] lstDrives = regDrives.Split(eqlNode.bldrEnclosure.ToString());
                                                                                        foreach (string strDrives in lstDrives)
                                                                                        {
                                                                                            if (strDrives.Length > 100)
                                                                                            {
                                                                                                StringBuilder measureEncl = new StringBuilder(strDrives);
                                                                                                // The member name is pulled with a fixed pattern
                                                                                                // rather than one from the definitions; the capture
                                                                                                // runs up to a carriage return, so it matches only
                                                                                                // where the name's line ends in \r, as in CRLF text.
                                                                                                string memberName = ExtractValue(ref measureEncl, @"(?:Member\sName:\s*)(.*)(?:\r)");
                                                                                                if (memberName == objMember.MemberName)
                                                                                                {
                                                                                                    EQLEnclosureDTO objEnclosure = new EQLEnclosureDTO();
                                                                                                    foreach (XmlNode node5 in node4.ChildNodes)
                                                                                                    {
                                                                                                        if (node5.Name == "value")
                                                                                                        {
                                                                                                            pi = objEnclosure.GetType().GetProperty(node5.Attributes["property"].Value);
                                                                                                            // The same builder is passed on after the name was
                                                                                                            // extracted from it, so every value node reads from
                                                                                                            // measureEncl in definition order following that
                                                                                                            // first extraction.
                                                                                                            string value = ExtractValue(ref measureEncl, node5.InnerText);
                                                                                                            try
                                                                                                            {
                                                                                                                // Enclosures have no NOT_AVAILIABLE mapping: an
                                                                                                                // empty or non-numeric value on an int property
                                                                                                                // fails TryParse and leaves the property unchanged.
                                                                                                                pi.SetValue(objEnclosure, value, null);
                                                                                                            }
                                                                                                            catch (Exception)
                                                                                                            {
                                                                                                                int val = 0;
                                                                                                                bool parsed = int.TryParse(value.Trim(), out val);
                                                                                                                if (parsed)
                                                                                                                {
                                                                                                                    pi.SetValue(objEnclosure, val, null);
                                                                                                                }

                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                    // Each chunk whose member name matches adds one
                                                                                                    // enclosure; the guard above lets this run only
                                                                                                    // while the member is not yet in the pool.
                                                                                                    objMember.Enclosures.Add(objEnclosure);
                                                                                                    WriteToStatusBar("Enclosure Information... " +
                                                                                                    "\nController Model : " + objEnclosure.ControllerModel +
                                                                                                    "\nSerial Number : " + objEnclosure.ControllerSerialNumber +
                                                                                                    "\nController Type : " + objEnclosure.Type);

                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            // A member joins the pool whose PoolName equals its
                                                                            // Pool property; a member of another pool is parsed
                                                                            // here and dropped, and is added when the pool loop
                                                                            // reaches its own pool's chunk.
                                                                            if ((pool.PoolName == objMember.Pool) && !isMemberParseComplete && !pool.Members.Contains(objMember))
                                                                            {
                                                                                pool.Members.Add(objMember);
                                                                            }
                                                                        }
                                                                    }

                                                                }

                                                                // Written for every non-value child of the pool
                                                                // definition, whether or not it is the volume loop.
                                                                WriteToStatusBar("Extracting Volume Information...");
                                                                // Volumes are parsed only for a new pool of a group
                                                                // that was not merged; pool is passed by ref so
                                                                // ParseEQLVolume may replace the object, and the
                                                                // entry-wide hashOfVolumes is shared by all pools of
                                                                // this entry.
                                                                if (node3.Name == "VolumeLoop" && !isMemberParseComplete && !objGroup.Pools.Contains(pool))
                                                                {
                                                                    ParseEQLVolume(eqlNode, hashOfVolumes, ref pool, node3);
                                                                }

                                                            }
                                                        }
                                                        // A new pool joins the group only after all its
                                                        // nested loops have run, so it is complete when
                                                        // listed; a pool found by name is already in the
                                                        // list and is not added twice.
                                                        if (!isMemberParseComplete && !objGroup.Pools.Contains(pool))
                                                        {
                                                            objGroup.Pools.Add(pool);
                                                        }
                                                    }
                                                }
                                            }
                                            // Replication partners are skipped entirely for a
                                            // merged group, so only the group's first appearance
                                            // supplies them.
                                            if (node2.Name == "ReplicationLoop" && !isMemberParseComplete)
                                            {
                                                // Partners come from the entry's bldrReplication
                                                // buffer, split with Multiline like the pool loop.
                                                Regex regPools = new Regex(node2.Attributes["pattern"].Value, RegexOptions.Multiline);
                                                string[] lstPools = regPools.Split(eqlNode.bldrReplication.ToString());
                                                foreach (string strPool in lstPools)
                                                {
                                                    // Check For magic number:22
                                                    if ((strPool.Length > 22) && (strPool.ToUpper().Trim() != 
                                                        "THERE ARE NO REPLICATION PARTNER/S ON THIS ARRAY."))
                                                    {
                                                        // RepPartners is created only when a piece passes
                                                        // the filter, so a group with no qualifying piece
                                                        // keeps whatever value the list held before,
                                                        // possibly null.
                                                        if (objGroup.RepPartners == null)
                                                        {
                                                            objGroup.RepPartners = new List<EQLRepPartnerDTO>();
                                                        }
                                                        EQLRepPartnerDTO objRepPartner = new EQLRepPartnerDTO();
                                                        StringBuilder measurePool = new StringBuilder(strPool);
                                                        foreach (XmlNode node3 in node2.ChildNodes)
                                                        {
                                                            if (node3.Name == "value")
                                                            {
                                                                pi = objRepPartner.GetType().GetProperty(node3.Attributes["property"].Value);
                                                                string value = ExtractValue(ref measurePool, node3.InnerText);
                                                                // Same string-then-int set as above, without
                                                                // NOT_AVAILIABLE mapping: text that is not a number
                                                                // leaves an int property unchanged.
                                                                try
                                                                {
                                                                    pi.SetValue(objRepPartner, value, null);
                                                                }
                                                                catch (Exception)
                                                                {
                                                                    int val = 0;
                                                                    bool parsed = int.TryParse(value.Trim(), out val);
                                                                    if (parsed)
                                                                    {
                                                                        pi.SetValue(objRepPartner, val, null);
                                                                    }

                                                                }

                                                            }
                                                        }

                                                        WriteToStatusBar("EQL Group already exists. Adding Replication information...");
                                                        // Partners are appended without a duplicate check,
                                                        // so a repeated block in the buffer yields a second
                                                        // entry.
                                                        objGroup.RepPartners.Add(objRepPartner);
                                                        WriteToStatusBar("Replication Site Space : " + objRepPartner.Received +
                                                                        "\nReplication Site Space Used : " + objRepPartner.RecvUsed +
                                                                        "\nOutbound Status : " + objRepPartner.Outbound);
                                                    }
                                                }
                                            }

                                            // Monitoring details are cut from bldrGroup, the same
                                            // buffer the group loop splits, using this loop's own
                                            // pattern.
                                            if (node2.Name == "MonitoringLoop" && !isMemberParseComplete)
                                            {
                                                Regex regMonitoringDetails = new Regex(node2.Attributes["pattern"].Value, RegexOptions.Multiline);
                                                string[] lstMonitoringDetails = regMonitoringDetails.Split(eqlNode.bldrGroup.ToString());
                                                // The loop starts at index 1 so the text before the
                                                // first match, which Regex.Split puts at index 0, is
                                                // never parsed as a monitoring detail; no length
                                                // filter is applied to the remaining pieces.
                                                for (int iCntr = 1; iCntr < lstMonitoringDetails.Length; iCntr++)
                                                {
                                                    string strMon = lstMonitoringDetails[iCntr];
                                                    EQLMonitoringDetail monDetails = new EQLMonitoringDetail();

                                                    // SetDTOValues gets the loop node, the piece's text
                                                    // and a new detail object, which is then appended to
                                                    // the group's list whatever it ends up holding.
                                                    Utils.SetDTOValues(node2, strMon, monDetails);
                                                    objGroup.MonitoringDetails.Add(monDetails);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //Ping test 
                        EQLPingTestDTO objPingTestDTO = new EQLPingTestDTO();
                        // ParsePingTest receives the entry's ping text, the Groups definition node
                        // and the current group; this step runs for merged groups as well.
                        objPingTestDTO = ParsePingTest(eqlNode.bldrPingTest.ToString(), node, objGroup);


                        // A null result is only logged. Otherwise the results are appended when
                        // the group already has a ping test with a result list and the same
                        // GroupLead, as for a group merged from an earlier entry; in every other
                        // case the ping test is replaced.
                        if (objPingTestDTO != null)
                        {
                            if (objGroup.PingTest != null && objGroup.PingTest.PingTestResults != null && objGroup.PingTest.GroupLead == objPingTestDTO.GroupLead)
                            {
                                //Addition of EQLPingTestResultDTO to PingTestResults
                                objGroup.PingTest.PingTestResults.AddRange(objPingTestDTO.PingTestResults);
                            }
                            else
                            {
                                objGroup.PingTest = objPingTestDTO;
                            }
                        }
                        else
                        {
                            WriteToLog("Empty InterArrayPingTest Result");
                        }



                        //to fetch appliance information
                        objGroup.Appliances = ParseAppliances(eqlNode.bldrAppliance.ToString(), node);


                        //fetch volume sync replication info
                        List<EQLVolumeSyncDTO> objSyncVolumeList = new List<EQLVolumeSyncDTO>();
                        // The sync-volume summary is rebuilt from all pools of the group on each
                        // pass, so a merged group gets one built from its combined pools. If
                        // anything in the loop throws, for instance Convert.ToBoolean on text that
                        // is not a boolean, the error is reported and SyncVolumes keeps its
                        // previous value.
                        try
                        {
                            foreach (EQLPoolDTO objPool in objGroup.Pools)
                            {
                                foreach (EQLVolumeDTO objVolume in objPool.Volumes)
                                {
                                    // Convert.ToBoolean decides whether a volume takes part in
                                    // synchronous replication; volumes for which it returns false
                                    // are ignored.
                                    if (Convert.ToBoolean(objVolume.IsVolumeSyncReplicated))
                                    {
                                        // The first pool seen for a volume name creates its entry:
                                        // the pool goes to ActivePoolName when VolumeSyncStatus is
                                        // exactly "active", otherwise to AlternatePoolName, and
                                        // SyncRepStatus is taken from this first occurrence only.
                                        if (!objSyncVolumeList.Exists(delegate(EQLVolumeSyncDTO item)
                                        {
                                            return item.SyncRepVolumes == objVolume.VolumeName;
                                        }))
                                        {
                                            EQLVolumeSyncDTO objDTO = new EQLVolumeSyncDTO();
                                            objDTO.SyncRepVolumes = objVolume.VolumeName;
                                            if (objVolume.VolumeSyncStatus == "active")
                                            {
                                                objDTO.ActivePoolName = objVolume.Pool;
                                            }
                                            else
                                            {
                                                objDTO.AlternatePoolName = objVolume.Pool;
                                            }
                                            objDTO.SyncRepStatus = objVolume.SyncRepStatus;
                                            objSyncVolumeList.Add(objDTO);
                                        }
                                        else
                                        {
                                            if (objSyncVolumeList.Exists(delegate(EQLVolumeSyncDTO item)
                                            {
                                                return item.SyncRepVolumes == objVolume.VolumeName;
                                            }))
                                            {
                                                EQLVolumeSyncDTO objTemp = objSyncVolumeList.Find(delegate(EQLVolumeSyncDTO item)
                                                {
                                                    return item.SyncRepVolumes == objVolume.VolumeName;
                                                });
                                                // A later occurrence fills the other side. Example:
                                                // volume V in pool A with status "active", then in
                                                // pool B: the first pass sets ActivePoolName to A,
                                                // the second finds ActivePoolName not equal to
                                                // string.Empty and sets AlternatePoolName to B. A
                                                // third occurrence would overwrite one of the two.
                                                if (objTemp.ActivePoolName != string.Empty)
                                                {
                                                    objSyncVolumeList.Find(delegate(EQLVolumeSyncDTO item)
                                                    {
                                                        return item.SyncRepVolumes == objVolume.VolumeName;
                                                    }).AlternatePoolName = objVolume.Pool;
                                                }
                                                else
                                                {
                                                    objSyncVolumeList.Find(delegate(EQLVolumeSyncDTO item)
                                                    {
                                                        return item.SyncRepVolumes == objVolume.VolumeName;
                                                    }).ActivePoolName = objVolume.Pool;
                                                }
                                            }

                                        }
                                    }
                                }
                            }

                            // Assigned only after the whole loop succeeds, so a failure part way
                            // through leaves no partial list on the group.
                            objGroup.SyncVolumes = objSyncVolumeList;
                        }
                        catch (Exception ex)
                        {
                            WriteToStatusBar("Error occurred while parsing the volume synchronization information for " + objGroup.GroupName);
                            WriteToStatusBar("Exception details : " + ex.Message);
                        }

                        // The same name, group IP and management IP as the merge check above. A
                        // merged group is already in the list, so it is reported as existing and
                        // not added twice.
                        if (!objEqlArray.Groups.Exists(delegate(EQLGroupDTO item)
                            {
                                return item.GroupName == objGroup.GroupName
                                    && item.GroupIPAddress == objGroup.GroupIPAddress
                                    && item.ManagementIPAddress == objGroup.ManagementIPAddress;
                            }))
                        {
                            // A new group joins the array only now, after its loops, ping test,
                            // appliances and sync summary are all attached.
                            objEqlArray.Groups.Add(objGroup);
                            WriteToStatusBar("Adding EQL group : " + objGroup.GroupName);
                        }
                        else
                        {
                            WriteToStatusBar(objGroup.GroupName +
                                " : EQL Group already exist.");
                        }
                    }
                }

            }


            // Added once, after every entry, so each call puts exactly one EQLArrayDTO into
            // m_objSAN.EQLCollection, an empty one when no entry or group was found.
            m_objSAN.EQLCollection.Add(objEqlArray);
        }
        #endregion
    }

 
}
