using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : Torritix.Magellan.SANParserInterface.IParser
    {
        #region Parsing Helper methods

        /// <summary>
        /// This function will merge HBAs that share the same HBA UID within each host.
        /// </summary>
        private void RemoveHBAsFromHosts()
        {
            ArrayList arrDuplicateHBAs = new ArrayList();

            //For copies we may have two hosts that have the same HBA WWN's because sometimes
            //this copies a host from one host to another.
            //So we should delete these duplicate HBA's, especially since they will only have
            //the most basic of information in them.
            for (int i = 0; i < m_objSAN.Hosts.Count; i++)
            {
                Torritix.Magellan.SANParserInterface.HostDTO oHost = m_objSAN.Hosts[i];
                //The last file to be parsed will usually have the most
                //up-to-date information...so let's put these later collected
                //HBA's last because we will be deleting from the bottom up.
                for (int j = 0; j < oHost.HBAs.Count; j++)
                {
                    // An HBA only counts as fully described when both its firmware and driver
                    // versions are known and not empty. Those HBAs go to the end of the list so
                    // that merging keeps them and drops the sparse copies. If FirmwareVersion or
                    // DriverVersion is null, ToLower throws here.
                    if ((oHost.HBAs[j].FirmwareVersion.ToLower() != "unknown") && (oHost.HBAs[j].FirmwareVersion.ToLower() != String.Empty) &&
                                                                    (oHost.HBAs[j].DriverVersion.ToLower() != "unknown") && (oHost.HBAs[j].DriverVersion.ToLower() != String.Empty))
                    {
                        arrDuplicateHBAs.Add(oHost.HBAs[j]);
                    }
                }
                //Now let's remove and then add the object so that they are at
                //the end of our array.
                for (int j = 0; j < arrDuplicateHBAs.Count; j++)
                {
                    // Removing an HBA and adding it back moves it to the tail of the list while
                    // keeping the relative order of the HBAs that were moved. For example, with
                    // [A(full), B, C(full)] the list becomes [B, A, C].
                    oHost.HBAs.Remove((Torritix.Magellan.SANParserInterface.HBADTO)arrDuplicateHBAs[j]);
                    oHost.HBAs.Add((Torritix.Magellan.SANParserInterface.HBADTO)arrDuplicateHBAs[j]);
                }
                // The list is shared across hosts, so it has to be empty before the next host's
                // HBAs are collected.
                arrDuplicateHBAs.Clear();

                // Only the UIDs are merged here, and only within one host. A UID of "unknown" in
                // any case, after trimming, is never merged, because several HBAs can report it.
                for (int j = 0; j < oHost.HBAs.Count; j++)
                {
                    string UID = oHost.HBAs[j].HBAUID;
                    Torritix.Magellan.SANParserInterface.HBADTO objHBA = oHost.HBAs[j];
                    //We must check that we haven't removed all of our hbas.
                    //Remember that the duplicate HBAs were added back into
                    //the array so that they would be removed first...this
                    //means that they could very easily cause a removal of
                    //all of the HBAs instead of just a couple.
                    if (j < oHost.HBAs.Count)
                    {
                        for (int k = j + 1; k < oHost.HBAs.Count; k++)
                        {
                            //In another file the HBAUID could come up as Unknown,
                            //so HBAs whose UIDs are both unknown are not merged.
                            if ((UID == oHost.HBAs[k].HBAUID) && (UID.Trim().ToLower() != "unknown"))
                            {
                                // Ports are appended with no duplicate check, so a port found
                                // under both copies of an HBA ends up twice on the surviving HBA.
                                foreach (Torritix.Magellan.SANParserInterface.HBAPortDTO objHBAPort in objHBA.Ports)
                                {
                                    oHost.HBAs[k].Ports.Add(objHBAPort);
                                }
                                // The entry at j is the one removed and its ports go into the
                                // later entry k, so for any UID the entry that survives is the
                                // last one in the list. That later entry is the one the earlier
                                // loop moved to the end.
                                oHost.HBAs.RemoveAt(j);
                                // Setting j to -1 makes the loop increment start it again at 0, so
                                // after each merge the host's HBA list is rescanned from the
                                // start. Without this reset, the items that shifted down after
                                // RemoveAt would be skipped.
                                j = -1;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds arrays that have matching signatures on their service processors.
        /// </summary>
        private void CheckForSPSignatureMatch()
        {
            bool blnMatchFound = false;

            for (int i = 0; i < m_objSAN.Arrays.Count; i++)
            {
                Torritix.Magellan.SANParserInterface.ArrayDTO oArray1 = m_objSAN.Arrays[i];

                for (int j = i + 1; j < m_objSAN.Arrays.Count; j++)
                {
                    Torritix.Magellan.SANParserInterface.ArrayDTO oArray2 = m_objSAN.Arrays[j];

                    // Only SPA signatures are compared. The check stops at the first matching pair
                    // and only logs an information message, so no array is removed.
                    if (oArray1.SPA.SPSignature.ToUpper().Trim() == oArray2.SPA.SPSignature.ToUpper().Trim())
                    {
                        //We found a match...both service processors have the same signature...
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Information,
                            "SP Sigantures match. Possible duplicate arrays in this collection...",
                            "CheckForSPSignatureMatch");
                        // This flag carries the inner break out to the outer loop, so at most one
                        // message is written.
                        blnMatchFound = true;
                        break;
                    }
                }
                if (blnMatchFound)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Finds arrays that have matching signatures on their service processors.
        /// </summary>
        private void CheckForCelerraSPSignatureMatch()
        {
            bool blnMatchFound = false;

            for (int i = 0; i < m_objSAN.Celerra.Count; i++)
            {
                Torritix.Magellan.SANParserInterface.CelerraDTO oCelerra1 = m_objSAN.Celerra[i];

                for (int j = i + 1; j < m_objSAN.Celerra.Count; j++)
                {
                    Torritix.Magellan.SANParserInterface.CelerraDTO oCelerra2 = m_objSAN.Celerra[j];

                    // This does the same single-message check as for arrays, but over the Celerra
                    // collection. The message and the source name it logs are shared with the
                    // array version.
                    if (oCelerra1.SPA.SPSignature.ToUpper().Trim() == oCelerra2.SPA.SPSignature.ToUpper().Trim())
                    {
                        //We found a match...both service processors have the same signature...
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Information,
                            "SP Sigantures match. Possible duplicate arrays in this collection...",
                            "CheckForSPSignatureMatch");
                        blnMatchFound = true;
                        break;
                    }
                }
                if (blnMatchFound)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated enclosures.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oArray"></param>
        private void CheckForDuplicateEnclosures(Torritix.Magellan.SANParserInterface.ArrayDTO oArray)
        {
            for (int i = 0; i < oArray.Enclosures.Count; i++)
            {
                for (int j = i + 1; j < oArray.Enclosures.Count; j++)
                {
                    if (((oArray.Enclosures[i].LCCSerialA.Trim().ToLower() == oArray.Enclosures[j].LCCSerialA.Trim().ToLower()) &
                         (oArray.Enclosures[i].LCCSerialA.Trim().ToLower() != "unknown") &
                         (oArray.Enclosures[i].LCCSerialA.Trim().ToLower() != String.Empty)))
                    {
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                            "Duplicate Enclosure found..deleting... " + oArray.Enclosures[j].Name,
                            "CheckForDuplicateEnclosures");
                        oArray.Enclosures.RemoveAt(j);
                        // After a RemoveAt the method recurses and scans again from the start. The
                        // outer loops still run on afterward with the shortened list. Enclosures
                        // whose LCCSerialA is empty or "unknown" are never treated as duplicates.
                        // The first enclosure is kept and the later one is dropped.
                        CheckForDuplicateEnclosures(oArray);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated enclosures.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oArray"></param>
        private void CheckForDuplicateCelerraEnclosures(Torritix.Magellan.SANParserInterface.CelerraDTO oArray)
        {
            for (int i = 0; i < oArray.Enclosures.Count; i++)
            {
                for (int j = i + 1; j < oArray.Enclosures.Count; j++)
                {
                    if (((oArray.Enclosures[i].LCCSerialA.Trim().ToLower() == oArray.Enclosures[j].LCCSerialA.Trim().ToLower()) &
                         (oArray.Enclosures[i].LCCSerialA.Trim().ToLower() != "unknown") &
                         (oArray.Enclosures[i].LCCSerialA.Trim().ToLower() != String.Empty)))
                    {
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                            "Duplicate Enclosure found..deleting... " + oArray.Enclosures[j].Name,
                            "CheckForDuplicateEnclosures");
                        oArray.Enclosures.RemoveAt(j);
                        // This does the same dedupe-by-LCCSerialA as for arrays, recursing after
                        // each removal. Each removal adds a call frame, so a long run of
                        // duplicates deepens the stack.
                        CheckForDuplicateCelerraEnclosures(oArray);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated LUNs.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oArray"></param>
        private void CheckForDuplicateLUNs(Torritix.Magellan.SANParserInterface.ArrayDTO oArray)
        {
            //Loop through all the LUNs
            for (int i = 0; i < oArray.LUNs.Count; i++)
            {
                //Loop thru all the LUNs again against the current LUN.
                //Don't bother comparing a LUN to itself.
                for (int k = i + 1; k < oArray.LUNs.Count; k++)
                {
                    //Check if both LUNs are the same.
                    if ((oArray.LUNs[i].UID.Trim().ToLower() == oArray.LUNs[k].UID.Trim().ToLower()) &
                         (oArray.LUNs[i].UID.Trim().ToLower() != "unknown") &
                         (oArray.LUNs[i].UID.Trim().ToLower() != String.Empty))
                    {
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                            "Duplicate LUNs found..deleting..." +
                            oArray.LUNs[i].Index,
                            "CheckForDuplicateLUNs");
                        // The earlier LUN with the same UID (trimmed and case-insensitive) is
                        // kept. UIDs that are empty or "unknown" are left alone.
                        oArray.LUNs.RemoveAt(k);
                        CheckForDuplicateLUNs(oArray);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated LUNs.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oCelerra"></param>
        private void CheckForDuplicateCelerraLUNs(Torritix.Magellan.SANParserInterface.CelerraDTO oCelerra)
        {
            //Loop through all the LUNs
            for (int i = 0; i < oCelerra.LUNs.Count; i++)
            {
                //Loop thru all the LUNs again against the current LUN.
                //Don't bother comparing a LUN to itself.
                for (int k = i + 1; k < oCelerra.LUNs.Count; k++)
                {
                    //Check if both LUNs are the same.
                    if ((oCelerra.LUNs[i].UID.Trim().ToLower() == oCelerra.LUNs[k].UID.Trim().ToLower()) &
                         (oCelerra.LUNs[i].UID.Trim().ToLower() != "unknown") &
                         (oCelerra.LUNs[i].UID.Trim().ToLower() != String.Empty))
                    {
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                            "Duplicate LUNs found..deleting..." + oCelerra.LUNs[i].Index,
                            "CheckForDuplicateLUNs");
                        // For Celerra, the earlier LUN is kept when UIDs match, with the same
                        // exclusions for empty and "unknown".
                        oCelerra.LUNs.RemoveAt(k);
                        CheckForDuplicateCelerraLUNs(oCelerra);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated disks.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oArray"></param>
        private void CheckForDuplicateDisks(Torritix.Magellan.SANParserInterface.ArrayDTO oArray)
        {
            for (int i = 0; i < oArray.Disks.Count; i++)
            {
                for (int j = i + 1; j < oArray.Disks.Count; j++)
                {
                    if (((oArray.Disks[i].SerialNumber.Trim().ToLower() == oArray.Disks[j].SerialNumber.Trim().ToLower()) &
                         (oArray.Disks[i].SerialNumber.Trim().ToLower() != "unknown") &
                         (oArray.Disks[i].SerialNumber.Trim().ToLower() != String.Empty)))
                    {
                        // A duplicate disk is dropped only if one copy has no LUNs, and the later
                        // copy is preferred for deletion. If both copies have LUNs, both are kept.
                        if (oArray.Disks[j].LUNs.Count == 0)
                        {
                            WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                                "Duplicate Disks found..deleting..." + oArray.Disks[i],
                                "CheckForDuplicateDisks");
                            oArray.Disks.RemoveAt(j);
                            CheckForDuplicateDisks(oArray);
                        }
                        else if (oArray.Disks[i].LUNs.Count == 0)
                        {
                            WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                                "Duplicate Disks found..deleting..." + oArray.Disks[i],
                                "CheckForDuplicateDisks");
                            // Here the earlier copy at i is removed because it has no LUNs and the
                            // later one does. This keeps the LUN associations.
                            oArray.Disks.RemoveAt(i);
                            CheckForDuplicateDisks(oArray);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated disks.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oArray"></param>
        private void CheckForDuplicateCelerraDisks(Torritix.Magellan.SANParserInterface.CelerraDTO oArray)
        {
            for (int i = 0; i < oArray.Disks.Count; i++)
            {
                for (int j = i + 1; j < oArray.Disks.Count; j++)
                {
                    if (((oArray.Disks[i].SerialNumber.Trim().ToLower() == oArray.Disks[j].SerialNumber.Trim().ToLower()) &
                         (oArray.Disks[i].SerialNumber.Trim().ToLower() != "unknown") &
                         (oArray.Disks[i].SerialNumber.Trim().ToLower() != String.Empty)))
                    {
                        if (oArray.Disks[j].LUNs.Count == 0)
                        {
                            WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                                "Duplicate Disks found..deleting..." + oArray.Disks[i],
                                "CheckForDuplicateDisks");
                            oArray.Disks.RemoveAt(j);
                            CheckForDuplicateCelerraDisks(oArray);
                        }
                        else if (oArray.Disks[i].LUNs.Count == 0)
                        {
                            WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                                "Duplicate Disks found..deleting..." + oArray.Disks[i],
                                "CheckForDuplicateDisks");
                            oArray.Disks.RemoveAt(i);
                            CheckForDuplicateCelerraDisks(oArray);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated RaidGroups.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oArray"></param>
        private void CheckForDuplicateRaidGroups(Torritix.Magellan.SANParserInterface.ArrayDTO oArray)
        {
            //Loop thru all the RaidGroups
            for (int i = 0; i < oArray.RaidGroups.Count; i++)
            {
                //Loop thru all the RaidGroups again against the current RaidGroup.
                //Don't bother comparing a RaidGroup to itself.
                for (int k = i + 1; k < oArray.RaidGroups.Count; k++)
                {
                    // RaidGroup IDs are compared case-sensitively after trimming. The exclusion
                    // check for "unknown" is case-insensitive. The earlier group is kept.
                    if ((oArray.RaidGroups[i].ID.Trim() == oArray.RaidGroups[k].ID.Trim()) & (oArray.RaidGroups[i].ID.Trim().ToLower() != "unknown") & (oArray.RaidGroups[i].ID.Trim().ToLower() != String.Empty))
                    {
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                            "Duplicate Raid Groups found..deleting..." + oArray.RaidGroups[i],
                            "CheckForDuplicateRaidGroups");
                        oArray.RaidGroups.RemoveAt(k);
                        CheckForDuplicateRaidGroups(oArray);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated RaidGroups.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oArray"></param>
        private void CheckForDuplicateCelerraRaidGroups(Torritix.Magellan.SANParserInterface.CelerraDTO oArray)
        {
            //Loop thru all the RaidGroups
            for (int i = 0; i < oArray.RaidGroups.Count; i++)
            {
                //Loop thru all the RaidGroups again against the current RaidGroup.
                //Don't bother comparing a RaidGroup to itself.
                for (int k = i + 1; k < oArray.RaidGroups.Count; k++)
                {
                    // Celerra raid groups follow the same ID rule: trimmed, case-sensitive
                    // equality, and the earlier one is kept.
                    if ((oArray.RaidGroups[i].ID.Trim() == oArray.RaidGroups[k].ID.Trim()) & (oArray.RaidGroups[i].ID.Trim().ToLower() != "unknown") & (oArray.RaidGroups[i].ID.Trim().ToLower() != String.Empty))
                    {
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                            "Duplicate Raid Groups found..deleting..." + oArray.RaidGroups[i],
                            "CheckForDuplicateRaidGroups");
                        oArray.RaidGroups.RemoveAt(k);
                        CheckForDuplicateCelerraRaidGroups(oArray);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated StorageGroups.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oArray"></param>
        private void CheckForDuplicateStorageGroups(Torritix.Magellan.SANParserInterface.ArrayDTO oArray)
        {
            for (int i = 0; i < oArray.StorageGroups.Count; i++)
            {
                for (int j = i + 1; j < oArray.StorageGroups.Count; j++)
                {
                    // Storage groups are matched by name, trimmed and case-insensitive. The later
                    // duplicate is dropped, so any HBAUIDs or HLU/ALU entries it held are lost.
                    if ((oArray.StorageGroups[i].Name.Trim().ToLower() == oArray.StorageGroups[j].Name.Trim().ToLower()) &
                        (oArray.StorageGroups[i].Name.Trim().ToLower() != "unknown") &
                        (oArray.StorageGroups[i].Name.Trim().ToLower() != String.Empty))
                    {
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                            "Duplicate Storage Groups found..deleting..." + oArray.StorageGroups[i],
                            "CheckForDuplicateStorageGroups");
                        oArray.StorageGroups.RemoveAt(j);
                        CheckForDuplicateStorageGroups(oArray);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the array for duplicated StorageGroups.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oArray"></param>
        private void CheckForDuplicateCelerraStorageGroups(Torritix.Magellan.SANParserInterface.CelerraDTO oArray)
        {
            for (int i = 0; i < oArray.StorageGroups.Count; i++)
            {
                for (int j = i + 1; j < oArray.StorageGroups.Count; j++)
                {
                    // Celerra storage groups are matched by name in the same way, and the earlier
                    // group is kept.
                    if ((oArray.StorageGroups[i].Name.Trim().ToLower() == oArray.StorageGroups[j].Name.Trim().ToLower()) &
                        (oArray.StorageGroups[i].Name.Trim().ToLower() != "unknown") &
                        (oArray.StorageGroups[i].Name.Trim().ToLower() != String.Empty))
                    {
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                            "Duplicate Storage Groups found..deleting..." + oArray.StorageGroups[i],
                            "CheckForDuplicateStorageGroups");
                        oArray.StorageGroups.RemoveAt(j);
                        CheckForDuplicateCelerraStorageGroups(oArray);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the disk for duplicated LUNs.  If they are found they are removed and then this function is called again.
        /// </summary>
        /// <param name="oDisk"></param>
        private void CheckForDuplicateLUNsInDisks(Torritix.Magellan.SANParserInterface.DiskDTO oDisk)
        {
            //Loop through all the LUNs
            for (int i = 0; i < oDisk.LUNs.Count; i++)
            {
                //Loop thru all the LUNs again against the current LUN.
                //Don't bother comparing a LUN to itself.
                for (int k = i + 1; k < oDisk.LUNs.Count; k++)
                {
                    //Check if both LUNs are the same.
                    if ((((string)oDisk.LUNs[i]).Trim().ToLower() == ((string)oDisk.LUNs[k]).Trim().ToLower()) &
                        (((string)oDisk.LUNs[i]).Trim().ToLower() != "unknown") &
                        (((string)oDisk.LUNs[i]).Trim().ToLower() != String.Empty))
                    {
                        WriteToListView(Torritix.Magellan.SANParserInterface.ParserEventArgs.MessageTypes.Warning,
                            "Duplicate LUNs found..deleting..." +
                            oDisk.LUNs[i],
                            "CheckForDuplicateLUNsInDisks");
                        // The disk's LUN entries are cast to string, so every item in oDisk.LUNs
                        // has to be a string or null. A non-string item throws
                        // InvalidCastException.
                        oDisk.LUNs.RemoveAt(k);
                        CheckForDuplicateLUNsInDisks(oDisk);
                    }
                }
            }
        }

        /// <summary>
        /// This method should remove hosts that are not supposed to be in this location because they represent array hosts.
        /// Currently we should be removing any host that has the vendor description of "san copy initiator".
        /// </summary>
        private void RemoveSanCopyInitiatorsFromHosts()
        {
            for (int i = 0; i < m_objSAN.Hosts.Count; i++)
            {
                for (int j = 0; j < m_objSAN.Hosts[i].HBAs.Count; j++)
                {
                    Torritix.Magellan.SANParserInterface.HBADTO oHBA = m_objSAN.Hosts[i].HBAs[j];
                    if (Regex.Match(oHBA.VendorDescription, @"san copy initiator", RegexOptions.IgnoreCase).Success)
                    {
                        m_objSAN.ArrayInitiators.Add(m_objSAN.Hosts[i]);
                        m_objSAN.Hosts.RemoveAt(i);
                        // A host that has a SAN Copy initiator HBA is moved whole into
                        // ArrayInitiators. Restarting at i = 0 keeps the scan correct after
                        // RemoveAt shifts the list. The match is case-insensitive and can fall
                        // anywhere in VendorDescription.
                        i = -1;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This method will remove any hosts that have the same WWN as an SPPort in an array.
        /// </summary>
        private void RemoveHostWithMatchedSPPortWWN()
        {
            Torritix.Magellan.SANParserInterface.SPPortDTO oSPPort = null;
            // Hosts are collected first and removed after all the loops finish, because removing
            // from Hosts while indexing it by i would skip entries.
            ArrayList arrHostsToRemove = new ArrayList();
            Torritix.Magellan.SANParserInterface.HostDTO oHost = null;

            for (int i = 0; i < m_objSAN.Hosts.Count; i++)
            {
                for (int j = 0; j < m_objSAN.Arrays.Count; j++)
                {
                    for (int k = 0; k < m_objSAN.Arrays[j].SPA.SPPorts.Count; k++)
                    {
                        oSPPort = m_objSAN.Arrays[j].SPA.SPPorts[k];
                        // An SP port WWN is compared against the host's ServerName, not against
                        // its HBA UIDs. A host that was recorded under a port WWN is treated as
                        // the array itself and not as a real server.
                        if (oSPPort.WWN.Trim().ToLower() == m_objSAN.Hosts[i].ServerName.Trim().ToLower())
                        {
                            // The same host can be added once for each matching port. The Remove
                            // call below then does nothing for the repeats, but ArrayInitiators
                            // still gets the host more than once.
                            arrHostsToRemove.Add(m_objSAN.Hosts[i]);
                        }
                    }

                    for (int k = 0; k < m_objSAN.Arrays[j].SPB.SPPorts.Count; k++)
                    {
                        oSPPort = m_objSAN.Arrays[j].SPB.SPPorts[k];
                        if (oSPPort.WWN.Trim().ToLower() == m_objSAN.Hosts[i].ServerName.Trim().ToLower())
                        {
                            arrHostsToRemove.Add(m_objSAN.Hosts[i]);
                        }
                    }
                }
            }

            //if we found hosts in the above code...delete those...
            if (arrHostsToRemove.Count > 0)
            {
                for (int i = 0; i < arrHostsToRemove.Count; i++)
                {
                    oHost = (Torritix.Magellan.SANParserInterface.HostDTO)arrHostsToRemove[i];
                    m_objSAN.Hosts.Remove(oHost);
                    m_objSAN.ArrayInitiators.Add(oHost);
                }
            }
        }

        /// <summary>
        /// This method will remove any hosts that have the same WWN as an SPPort in an array.
        /// </summary>
        private void RemoveCelerraHostWithMatchedSPPortWWN()
        {
            Torritix.Magellan.SANParserInterface.SPPortDTO oSPPort = null;
            ArrayList arrHostsToRemove = new ArrayList();
            Torritix.Magellan.SANParserInterface.HostDTO oHost = null;

            for (int i = 0; i < m_objSAN.Hosts.Count; i++)
            {
                for (int j = 0; j < m_objSAN.Celerra.Count; j++)
                {
                    for (int k = 0; k < m_objSAN.Celerra[j].SPA.SPPorts.Count; k++)
                    {
                        oSPPort = m_objSAN.Celerra[j].SPA.SPPorts[k];
                        if (oSPPort.WWN.Trim().ToLower() == m_objSAN.Hosts[i].ServerName.Trim().ToLower())
                        {
                            arrHostsToRemove.Add(m_objSAN.Hosts[i]);
                        }
                    }

                    for (int k = 0; k < m_objSAN.Celerra[j].SPB.SPPorts.Count; k++)
                    {
                        oSPPort = m_objSAN.Celerra[j].SPB.SPPorts[k];
                        if (oSPPort.WWN.Trim().ToLower() == m_objSAN.Hosts[i].ServerName.Trim().ToLower())
                        {
                            arrHostsToRemove.Add(m_objSAN.Hosts[i]);
                        }
                    }
                }
            }

            //if we found hosts in the above code...delete those...
            if (arrHostsToRemove.Count > 0)
            {
                for (int i = 0; i < arrHostsToRemove.Count; i++)
                {
                    oHost = (Torritix.Magellan.SANParserInterface.HostDTO)arrHostsToRemove[i];
                    m_objSAN.Hosts.Remove(oHost);
                    m_objSAN.ArrayInitiators.Add(oHost);
                }
            }
        }

        /// <summary>
        /// This method will link the Storage Groups in an array to the real hosts.
        /// It does this by matching the HBAUIDs between the two collections.
        /// </summary>
        private void HostsToStorageGroups()
        {
            //loop through all of the arrays
            foreach (Torritix.Magellan.SANParserInterface.ArrayDTO oArray in m_objSAN.Arrays)
            {
                //loop through all of the Storage Groups in the array
                foreach (Torritix.Magellan.SANParserInterface.StorageGroupDTO oSG in oArray.StorageGroups)
                {
                    //loop through all of the HBAUIDs in the SG
                    foreach (Torritix.Magellan.SANParserInterface.HBAUIDDTO objHBAUID in oSG.HBAUIDs)
                    {
                        //loop through the real hosts collection trying to match the hbauids
                        for (int i = 0; i < m_objSAN.Hosts.Count; i++)
                        {
                            for (int j = 0; j < m_objSAN.Hosts[i].HBAs.Count; j++)
                            {
                                // HBAUID equality here is exact and case-sensitive, unlike the
                                // deduplication above. The Contains check stops a host that has
                                // several HBAs in the same group from being added more than once.
                                if ((m_objSAN.Hosts[i].HBAs[j].HBAUID == objHBAUID.UID) &&
                                    (!oSG.Hosts.Contains(m_objSAN.Hosts[i])))

                                    oSG.Hosts.Add(m_objSAN.Hosts[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method will link the Storage Groups in an array to the real hosts.
        /// It does this by matching the HBAUIDs between the two collections.
        /// </summary>
        private void CelerraHostsToStorageGroups()
        {
            //loop through all of the arrays
            foreach (Torritix.Magellan.SANParserInterface.CelerraDTO oCelerra in m_objSAN.Celerra)
            {
                //loop through all of the Storage Groups in the array
                foreach (Torritix.Magellan.SANParserInterface.StorageGroupDTO oSG in oCelerra.StorageGroups)
                {
                    //loop through all of the HBAUIDs in the SG
                    foreach (Torritix.Magellan.SANParserInterface.HBAUIDDTO objHBAUID in oSG.HBAUIDs)
                    {
                        //loop through the real hosts collection trying to match the hbauids
                        for (int i = 0; i < m_objSAN.Hosts.Count; i++)
                        {
                            for (int j = 0; j < m_objSAN.Hosts[i].HBAs.Count; j++)
                            {
                                // Celerra storage groups are linked to hosts by an exact HBAUID
                                // match. The Contains check keeps each host listed once.
                                if ((m_objSAN.Hosts[i].HBAs[j].HBAUID == objHBAUID.UID) &&
                                    (!oSG.Hosts.Contains(m_objSAN.Hosts[i])))

                                    oSG.Hosts.Add(m_objSAN.Hosts[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method will link the Storage Groups in an array to the LUNs in
        /// the array collection.
        /// </summary>
        private void LUNsToStorageGroups()
        {
            //loop through all of the arrays
            foreach (Torritix.Magellan.SANParserInterface.ArrayDTO oArray in m_objSAN.Arrays)
            {
                //loop through all of the Storage Groups in the array
                foreach (Torritix.Magellan.SANParserInterface.StorageGroupDTO oSG in oArray.StorageGroups)
                {
                    foreach (Torritix.Magellan.SANParserInterface.HLUALUDTO objHLUALU in oSG.HLUALUs)
                    {
                        for (int i = 0; i < oArray.LUNs.Count; i++)
                        {
                            // Only the first LUN whose Index equals the ALU is tagged. This relies
                            // on LUN indexes being unique within an array after the dedupe passes.
                            if (oArray.LUNs[i].Index == objHLUALU.ALU)
                            {
                                oArray.LUNs[i].StorageGroups.Add(oSG.Name);
                                //Found a match...move on to next HLU/ALU
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method will link the Storage Groups in an array to the LUNs in
        /// the array collection.
        /// </summary>
        private void CelerraLUNsToStorageGroups()
        {
            //loop through all of the arrays
            foreach (Torritix.Magellan.SANParserInterface.CelerraDTO oCelerra in m_objSAN.Celerra)
            {
                //loop through all of the Storage Groups in the array
                foreach (Torritix.Magellan.SANParserInterface.StorageGroupDTO oSG in oCelerra.StorageGroups)
                {
                    foreach (Torritix.Magellan.SANParserInterface.HLUALUDTO objHLUALU in oSG.HLUALUs)
                    {
                        for (int i = 0; i < oCelerra.LUNs.Count; i++)
                        {
                            // The first Celerra LUN whose Index matches the ALU gets the storage
                            // group name.
                            if (oCelerra.LUNs[i].Index == objHLUALU.ALU)
                            {
                                oCelerra.LUNs[i].StorageGroups.Add(oSG.Name);
                                //Found a match...move on to next HLU/ALU
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method will identify whether a filesystem has been created on a LUN on a Host.
        /// If it has it will set the IsLUN value.
        /// This method should only be called when the Hosts and the LUN arrays have
        /// been populated with the Hosts connected to specific LUNS.
        /// </summary>
        /// <param name="LUNUID"></param>
        /// <param name="oHost"></param>
        private void IsFileSystemAssociatedWithLun(string LUNUID, Torritix.Magellan.SANParserInterface.HostDTO oHost)
        {
            // The colons are stripped only so that matching works. When a match is found,
            // LogicalID is overwritten with the original colon form. For example, "60:06:01"
            // matches a LogicalID of "600601", which is then stored as "60:06:01".
            string sLUNUID = LUNUID.Replace(":", "");
            foreach (Torritix.Magellan.SANParserInterface.DiskFreeDTO oDiskFree in oHost.DiskFreeDTOs)
            {
                if (oDiskFree.LogicalID.ToLower().Equals(sLUNUID.ToLower()))
                {
                    oDiskFree.IsLUN = true;
                    oDiskFree.LogicalID = LUNUID;
                }
            }
        }

        /// <summary>
        /// This method will link the LUNs in an array to the hosts in
        /// the Storage Groups collection.
        /// </summary>
        private void LUNsToHosts()
        {
            //loop through all of the arrays
            foreach (Torritix.Magellan.SANParserInterface.ArrayDTO oArray in m_objSAN.Arrays)
            {
                //loop through all of the Storage Groups in the array
                foreach (Torritix.Magellan.SANParserInterface.StorageGroupDTO oSG in oArray.StorageGroups)
                {
                    foreach (Torritix.Magellan.SANParserInterface.HostDTO oHost in oSG.Hosts)
                    {
                        foreach (Torritix.Magellan.SANParserInterface.LUNDTO oLUN in oArray.LUNs)
                        {
                            foreach (string sSG in oLUN.StorageGroups)
                            {
                                // A host gets every LUN that is tagged with this group's name. It
                                // must run after LUNsToStorageGroups and HostsToStorageGroups, or
                                // no host gets a LUN. A host that is in two groups holding the
                                // same LUN gets that LUN added twice.
                                if (sSG == oSG.Name)
                                {
                                    oHost.LUNs.Add(oLUN.UID);
                                    IsFileSystemAssociatedWithLun(oLUN.UID, oHost);
                                    // Each entry has the form "UID;ArrayName", and the semicolon
                                    // is the separator.
                                    oHost.ArrayLuns.Add(oLUN.UID + ";" + oLUN.ArrayName);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method will link the LUNs in an array to the hosts in
        /// the Storage Groups collection.
        /// </summary>
        private void CelerraLUNsToHosts()
        {
            //loop through all of the arrays
            foreach (Torritix.Magellan.SANParserInterface.CelerraDTO oCelerra in m_objSAN.Celerra)
            {
                //loop through all of the Storage Groups in the array
                foreach (Torritix.Magellan.SANParserInterface.StorageGroupDTO oSG in oCelerra.StorageGroups)
                {
                    foreach (Torritix.Magellan.SANParserInterface.HostDTO oHost in oSG.Hosts)
                    {
                        foreach (Torritix.Magellan.SANParserInterface.LUNDTO oLUN in oCelerra.LUNs)
                        {
                            foreach (string sSG in oLUN.StorageGroups)
                            {
                                if (sSG == oSG.Name)
                                {
                                    // This path never calls IsFileSystemAssociatedWithLun, so
                                    // Celerra LUNs never set IsLUN on a host's file systems.
                                    oHost.LUNs.Add(oLUN.UID);
                                    oHost.ArrayLuns.Add(oLUN.UID + ";" + oLUN.ArrayName);
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion Parsing Helper methods
    }
}
