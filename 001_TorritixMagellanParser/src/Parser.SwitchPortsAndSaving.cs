/*
 * Links the parsed SAN model together and then writes it out. The first routine walks every switch
 * of every fabric and records which host adapter, array or Celerra storage port, tape device or
 * neighbouring switch sits on each switch port, then adds those ports to effective zones whose WWN
 * entries match. Matching uses the switch's login-server table when it has entries, which maps
 * node names to port IDs, and otherwise compares port WWNs cut from a 47-character WWN pair. Two
 * parallel routines summarise disk sizes per enclosure into strings such as "3x292;".
 * SaveSanObject sorts the hosts and serialises the shared m_objSAN model to XML, and OpenFile
 * records the input path and either marks it as an archive or appends its text to the shared
 * m_bldrEntireFile buffer for type detection.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;

using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.GZip;

using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        #region METHODS

        /// <summary>
        /// Maps the host adapters, storage ports, tape devices and switches to the switch ports they are attached to
        /// and adds those switch ports to the matching effective zones.
        /// </summary>
        private void SetPropertiesForSwitchPort()
        {
            // All the matching runs inside one try block, so a null collection or string anywhere
            // ends the whole pass. Port links and zone entries made before that point stay in
            // place, and the error is only reported to the list view.
            try
            {
                // flag is the one stop signal shared by all nested loops. It is set back to true
                // for each host, array, Celerra, tape library or candidate switch, and turns false
                // as soon as one switch port has been added to a zone. The repeated break checks
                // then unwind every loop level.
                bool flag =true;                
                // Each switch of each fabric is processed in turn. For that switch (stdo), the
                // five device groups below are tried against its login-server table, its ports and
                // the effective zones of all its configurations.
                foreach (FabricDTO fdto in m_objSAN.Fabrics)
                {
                    foreach (SwitchDTO stdo in fdto.Switches)
                    {
                        foreach (HostDTO htdo in m_objSAN.Hosts)
                        {
                            // Reset per host, so each host can add at most one port to a zone on
                            // this switch.
                            flag=true;
                            foreach (HBADTO hbaData in htdo.HBAs)
                            {
                                // Once one adapter of this host has put a port into a zone, the
                                // host's remaining adapters are passed over without any matching.
                                if (flag)
                                {
                                    // A non-empty login-server table selects matching by node name
                                    // and port ID. An empty table falls back to comparing port
                                    // WWNs directly, as in the else branch.
                                    if (stdo.SwitchLoginServers.Count != 0)
                                    {
                                        // Each login-server entry is tried in turn. The first
                                        // entry whose node name matches and whose port is found in
                                        // a zone ends the search for this host.
                                        foreach (SwitchLoginServerDTO sls in stdo.SwitchLoginServers)
                                        {
                                            //Remove spaces on hBAUID.
                                            if (hbaData.HBAUID.Trim().Length < 23)
                                            {
                                                // This break ends only the login-server loop for the
                                                // current adapter, so the host's next adapter is
                                                // still tried.
                                                break;
                                            }
                                            hbaData.HBAUID.Trim().ToUpper().Substring(0, 23);
                                            sls.NodeName.Trim().ToUpper();
                                            // The adapter UID holds two WWNs. The first 23
                                            // characters are compared with the login server's node
                                            // name. For example, in "20:00:..:01 21:00:..:01" the
                                            // part before the separator at index 23 is used. A UID
                                            // shorter than 23 characters is not matched.
                                            if (hbaData.HBAUID.Trim().ToUpper().Substring(0, 23) == sls.NodeName.Trim().ToUpper())
                                            {
                                                // The login-server entry supplies the port ID. The
                                                // switch port with the same ID is the one the
                                                // adapter is plugged into.
                                                foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                                {
                                                    if (spdto.ID == sls.PortID)
                                                    {
                                                        // AttachedPort is set as soon as the port ID
                                                        // matches, even if no zone later names the adapter.
                                                        // In that case flag stays true and the search goes
                                                        // on, so a later match on the same port can
                                                        // overwrite this label.
                                                        spdto.AttachedPort = hbaData.Name;
                                                        foreach (SwitchCfgDTO dto in stdo.Cfgs)
                                                        {
                                                            foreach (SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                                            {
                                                                foreach (SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                                                {
                                                                    // Zone membership is tested by comparing the login
                                                                    // server's port name, exactly as stored with no
                                                                    // trimming or case change, against each WWN entry of
                                                                    // every effective zone in every configuration.
                                                                    if (dto2.Name == sls.PortName)
                                                                    {
                                                                        // Only the first matching zone receives the port,
                                                                        // because flag turns false here and the breaks leave
                                                                        // every loop. A port listed in two zones is
                                                                        // therefore added to just one of them, and nothing
                                                                        // checks whether the zone already holds it.
                                                                        dto1.SwitchPorts.Add(spdto);
                                                                        flag = false;
                                                                    }
                                                                    if (!flag)
                                                                    {
                                                                        break;
                                                                    }
                                                                }
                                                                if (!flag)
                                                                {
                                                                    break;
                                                                }
                                                            }
                                                            if (!flag)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!flag)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                            if (!flag)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without login-server data, the characters from index 24
                                        // onward, 23 of them, are taken as the port WWN. The UID
                                        // must therefore be at least 47 characters long, or it
                                        // is not matched.
                                        foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                        {
                                            // Example: in a 47-character UID, index 23 separates
                                            // two 23-character WWNs, so Substring(24, 23) gives
                                            // the second one. That value must equal the switch
                                            // port's own WWN, with both sides trimmed and
                                            // upper-cased.
                                            if (hbaData.HBAUID.Trim().Length > 46 && spdto.Wwn.Trim().ToUpper() == hbaData.HBAUID.Trim().ToUpper().Substring(24, 23))
                                            {
                                                spdto.AttachedPort = hbaData.Name;
                                                foreach (SwitchCfgDTO dto in stdo.Cfgs)
                                                {
                                                    foreach (SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                                    {
                                                        foreach (SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                                        {
                                                            // In this branch the zone entry is compared with the
                                                            // switch port's WWN, both trimmed and upper-cased,
                                                            // instead of with a login-server port name.
                                                            if ((dto2.Name.Trim().ToUpper() == spdto.Wwn.Trim().ToUpper()))
                                                            {
                                                                dto1.SwitchPorts.Add(spdto);
                                                                flag = false;
                                                            }
                                                            if (!flag)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                        if (!flag)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    if (!flag)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                            if (!flag)
                                            {
                                                break;
                                            }
                                        }                                       
                                    }
                                }
                            }
                        }                        
                        // Array storage ports are matched next against the same switch, using the
                        // same two rules as host adapters.
                        foreach (ArrayDTO adto in m_objSAN.Arrays)
                        {
                            flag = true;
                            // Only the ports listed under each array's SPA are read here. flag is
                            // reset per array, so each array adds at most one port to a zone on
                            // each switch.
                            foreach (SPPortDTO SpPrt in adto.SPA.SPPorts)
                            {
                                if (flag)
                                {
                                    if (stdo.SwitchLoginServers.Count != 0)
                                    {
                                        foreach (SwitchLoginServerDTO sls in stdo.SwitchLoginServers)
                                        {
                                            // The length test (more than 22 characters after
                                            // trimming) keeps Substring(0, 23) in range. The node
                                            // name is upper-cased here but, unlike in the host
                                            // branch, not trimmed.
                                            if (SpPrt.WWN.Trim().Length > 22 && SpPrt.WWN.Trim().ToUpper().Substring(0, 23) == sls.NodeName.ToUpper())
                                            {
                                                foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                                {
                                                    if (spdto.ID == sls.PortID)
                                                    {
                                                        // The attached-port label is the port's SP value and
                                                        // ID value joined by a single space.
                                                        spdto.AttachedPort = SpPrt.SP + " " + SpPrt.ID;
                                                        foreach (SwitchCfgDTO dto in stdo.Cfgs)
                                                        {
                                                            foreach (SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                                            {
                                                                foreach (SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                                                {
                                                                    // As with hosts, the login server's port name is
                                                                    // compared, as stored, with each zone WWN entry.
                                                                    if (dto2.Name == sls.PortName)
                                                                    {
                                                                        dto1.SwitchPorts.Add(spdto);
                                                                        flag = false;
                                                                    }
                                                                    if (!flag)
                                                                    {
                                                                        break;
                                                                    }
                                                                }
                                                                if (!flag)
                                                                {
                                                                    break;
                                                                }
                                                            }
                                                            if (!flag)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!flag)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                            if (!flag)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                        {
                                            // Without login-server data, the untrimmed WWN must be
                                            // exactly 47 characters long. A padded or longer value
                                            // is skipped, even though the substring itself is
                                            // taken from the trimmed text.
                                            if(SpPrt.WWN.Length ==47 && spdto.Wwn.Trim().ToUpper() == SpPrt.WWN.Trim().ToUpper().Substring(24, 23))
                                            {
                                                spdto.AttachedPort = SpPrt.SP + " " + SpPrt.ID;
                                                foreach (SwitchCfgDTO dto in stdo.Cfgs)
                                                {
                                                    foreach (SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                                    {
                                                        foreach (SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                                        {
                                                            // The zone entry name is used as stored and compared
                                                            // with the trimmed, upper-cased port WWN, so an
                                                            // entry held in lower case does not match in this
                                                            // branch.
                                                            if ((dto2.Name == spdto.Wwn.Trim().ToUpper()))
                                                            {
                                                                dto1.SwitchPorts.Add(spdto);
                                                                flag = false;
                                                            }
                                                            if (!flag)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                        if (!flag)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    if (!flag)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                            if (!flag)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Celerra storage ports go through the same two matching rules as array
                        // ports and get the same SP-plus-ID label, again reading only the SPA port
                        // list.
                        foreach (CelerraDTO cedto in m_objSAN.Celerra)
                        {
                            // Reset per Celerra object, so each one adds at most one port to a
                            // zone on this switch.
                            flag = true;
                            foreach (SPPortDTO SpPrt in cedto.SPA.SPPorts)
                            {
                                if (flag)
                                {
                                    if (stdo.SwitchLoginServers.Count != 0)
                                    {
                                        foreach (SwitchLoginServerDTO sls in stdo.SwitchLoginServers)
                                        {
                                            if (SpPrt.WWN.Trim().Length > 22 && SpPrt.WWN.Trim().ToUpper().Substring(0, 23) == sls.NodeName.ToUpper())
                                            {
                                                foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                                {
                                                    if (spdto.ID == sls.PortID)
                                                    {
                                                        spdto.AttachedPort = SpPrt.SP + " " + SpPrt.ID;
                                                        foreach (SwitchCfgDTO dto in stdo.Cfgs)
                                                        {
                                                            foreach (SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                                            {
                                                                foreach (SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                                                {
                                                                    if (dto2.Name == sls.PortName)
                                                                    {
                                                                        dto1.SwitchPorts.Add(spdto);
                                                                        flag = false;
                                                                    }
                                                                    if (!flag)
                                                                    {
                                                                        break;
                                                                    }
                                                                }
                                                                if (!flag)
                                                                {
                                                                    break;
                                                                }
                                                            }
                                                            if (!flag)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!flag)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                            if (!flag)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                        {
                                            if(SpPrt.WWN.Length==47 && spdto.Wwn.Trim().ToUpper() == SpPrt.WWN.Trim().ToUpper().Substring(24, 23))
                                            {
                                                spdto.AttachedPort = SpPrt.SP + " " + SpPrt.ID;
                                                foreach(SwitchCfgDTO dto in stdo.Cfgs)
                                                {
                                                    foreach(SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                                    {
                                                        foreach(SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                                        {
                                                            if((dto2.Name==spdto.Wwn.Trim().ToUpper()))
                                                            {
                                                                dto1.SwitchPorts.Add(spdto);
                                                                flag=false;
                                                            }
                                                            if(!flag)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                        if(!flag)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    if(!flag)
                                                    {
                                                        break;   
                                                    }
                                                }
                                            }
                                            if(!flag)
                                            {
                                                break;
                                            }
                                        }
                                    }                                    
                                }
                            }
                        }
                        // Tape library devices are matched last among the end devices, and flag is
                        // reset per library rather than per device.
                        foreach (TapeLibraryDTO tapeDtao in m_objSAN.TapeLibraries)
                        {
                            flag = true;

                            foreach (TapeLibraryDeviceDTO tapeDeviceDto in tapeDtao.DeviceCollection)
                            {
                            
                                // A device is skipped entirely if its WWN reads UNKNOWN in any
                                // letter case, or if it is 22 characters or shorter after
                                // trimming. This filter also keeps the Substring(0, 23) below in
                                // range.
                                if (tapeDeviceDto.WWN.Trim().ToUpper() != "UNKNOWN" && tapeDeviceDto.WWN.Trim().Length > 22)                             
                                {
                                    if (flag)
                                    {
                                        if (stdo.SwitchLoginServers.Count != 0)
                                        {
                                            foreach (SwitchLoginServerDTO sls in stdo.SwitchLoginServers)
                                            {
                                                tapeDeviceDto.WWN.Trim().ToUpper().Substring(0, 23);
                                                sls.NodeName.Trim().ToUpper();
                                                // Both sides are trimmed and upper-cased here, as in
                                                // the host branch.
                                                if (tapeDeviceDto.WWN.Trim().ToUpper().Substring(0, 23) == sls.NodeName.Trim().ToUpper())
                                                {
                                                    foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                                    {
                                                        if (spdto.ID == sls.PortID)
                                                        {
                                                            // Tape device ports are labelled "Device " followed
                                                            // by the device's DataID.
                                                            spdto.AttachedPort = "Device " + tapeDeviceDto.DataID;
                                                            foreach (SwitchCfgDTO dto in stdo.Cfgs)
                                                            {
                                                                foreach (SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                                                {
                                                                    foreach (SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                                                    {
                                                                        if (dto2.Name == sls.PortName)
                                                                        {
                                                                            dto1.SwitchPorts.Add(spdto);
                                                                            flag = false;
                                                                        }
                                                                        if (!flag)
                                                                        {
                                                                            break;
                                                                        }
                                                                    }
                                                                    if (!flag)
                                                                    {
                                                                        break;
                                                                    }
                                                                }
                                                                if (!flag)
                                                                {
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        if (!flag)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (!flag)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The fallback needs at least 47 trimmed characters so
                                            // that Substring(24, 23) stays in range.
                                            if (tapeDeviceDto.WWN.Trim().Length > 46)
                                            {
                                                foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                                {
                                                    if (spdto.Wwn.Trim().ToUpper() == tapeDeviceDto.WWN.Trim().ToUpper().Substring(24, 23))
                                                    {
                                                        spdto.AttachedPort = "Device " + tapeDeviceDto.DataID;
                                                        foreach (SwitchCfgDTO dto in stdo.Cfgs)
                                                        {
                                                            foreach (SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                                            {
                                                                foreach (SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                                                {
                                                                    if ((dto2.Name.Trim().ToUpper() == spdto.Wwn.Trim().ToUpper()))
                                                                    {
                                                                        dto1.SwitchPorts.Add(spdto);
                                                                        flag = false;
                                                                    }
                                                                    if (!flag)
                                                                    {
                                                                        break;
                                                                    }
                                                                }
                                                                if (!flag)
                                                                {
                                                                    break;
                                                                }
                                                            }
                                                            if (!flag)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!flag)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Switch-to-switch links: for the current switch, every switch of every
                        // fabric, itself included, is checked as a possible neighbour. This block
                        // therefore runs once for each pair of switches.
                        foreach (FabricDTO fabricDto in m_objSAN.Fabrics)
                        {
                            foreach (SwitchDTO switchdto in fabricDto.Switches)
                            {
                                // flag is reset for each candidate switch, so several neighbours
                                // can each add one port to a zone.
                                flag = true;
                                if (stdo.SwitchLoginServers.Count != 0)
                                {
                                    foreach (SwitchLoginServerDTO sls in stdo.SwitchLoginServers)
                                    {
                                        if (flag)
                                        {

                                            // A neighbour is recognised when a login-server node
                                            // name equals its WWN, compared without regard to case
                                            // and without trimming.
                                            if (sls.NodeName.ToUpper() == switchdto.WWN.ToUpper())
                                            {
                                                foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                                {
                                                    if (spdto.ID == sls.PortID)
                                                    {
                                                        // Switch links set both fields: Device takes the
                                                        // neighbour's name and AttachedPort takes its WWN.
                                                        spdto.Device = switchdto.Name;
                                                        spdto.AttachedPort = switchdto.WWN;
                                                        foreach (SwitchCfgDTO dto in stdo.Cfgs)
                                                        {
                                                            foreach (SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                                            {
                                                                foreach (SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                                                {
                                                                    // The port joins a zone only when one of the zone's
                                                                    // WWN entries equals the login server's port name.
                                                                    if (dto2.Name == sls.PortName)
                                                                    {
                                                                        dto1.SwitchPorts.Add(spdto);
                                                                        flag = false;
                                                                    }
                                                                    if (!flag)
                                                                    {
                                                                        break;
                                                                    }
                                                                }
                                                                if (!flag)
                                                                {
                                                                    break;
                                                                }
                                                            }
                                                            if (!flag)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!flag)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // With no login-server table, the code first looks for a zone
                                    // entry equal to the neighbour's upper-cased WWN. It then adds
                                    // this switch's port whose own WWN equals that same entry.
                                    // Device and AttachedPort are not set in this branch.
                                    foreach (SwitchCfgDTO dto in stdo.Cfgs)
                                    {
                                        foreach (SwitchEffectiveZoneDTO dto1 in dto.EffectiveZones)
                                        {
                                            foreach (SwitchEffectiveWwnDTO dto2 in dto1.Wwns)
                                            {
                                                if (dto2.Name == switchdto.WWN.ToUpper())
                                                {
                                                    foreach (SwitchPortDTO spdto in stdo.SwitchPorts)
                                                    {
                                                        if (dto2.Name == spdto.Wwn.Trim().ToUpper())
                                                        {
                                                            dto1.SwitchPorts.Add(spdto);
                                                            flag = false;
                                                        }
                                                        if (!flag)
                                                        {
                                                            break;
                                                        }  
                                                    }
                                                }
                                                if (!flag)
                                                {
                                                    break;
                                                }
                                            }
                                            if (!flag)
                                            {
                                                break;
                                            }
                                        }
                                        if (!flag)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                // Any exception is reported with this method's name as its source and is not
                // rethrown, so the caller carries on with a partly linked model.
                WriteToListView(ParserEventArgs.MessageTypes.Error, exp.Message, "SetPropertiesForSwitchPort");
            }
        }

        /// <summary>
        /// Builds each enclosure's SizeOfDrives summary for an array: one "countxvalue;" entry per
        /// distinct disk size found in that enclosure, or "Unknown" when no disk is counted there.
        /// Example: three disks of size 274845 give 274845 / 941 = 292 by integer division, so the
        /// entry is "3x292;".
        /// </summary>
        private void CalculateSizeOfDrivesForEachEnclosure(ArrayDTO oArray)
        {
            int iCount = 0;
            ArrayList strTemp = null;
            // Holds the distinct positive sizes in the order they first appear among the disks, so
            // zero or negative sizes never produce an entry. ArrayList.Contains compares the boxed
            // values with Equals, so equal sizes are kept only once.
            ArrayList diskSizes = new ArrayList();

            foreach (DiskDTO disky in oArray.Disks)
            {
                if (!diskSizes.Contains(disky.Size) && disky.Size>0)
                {
                    diskSizes.Add(disky.Size);
                }
            }

            foreach (EnclosureDTO ency in oArray.Enclosures)
            {
                // strTemp collects the entries for the current enclosure and is rebuilt for each
                // enclosure.
                strTemp = new ArrayList();
                // The value stays "Unknown" when no disk of any listed size is counted for this
                // enclosure.
                ency.SizeOfDrives = "Unknown";
                // Each distinct size rescans all of the array's disks, and the loop unboxes each
                // stored size as an int.
                foreach (int strDiskSize in diskSizes)
                {
                    iCount = 0;
                    foreach (DiskDTO disky in oArray.Disks)
                    {
                        // A disk belongs to the enclosure when the two names match, ignoring case
                        // and surrounding spaces.
                        if (disky.EnclosureName.ToLower().Trim() == ency.Name.ToLower().Trim())
                        {
                            if (strDiskSize == disky.Size)
                            {
                                iCount++;
                            }
                        }
                        else
                        {
                            // Otherwise the enclosure part is cut from a longer disk name: for
                            // "Bus 0 Enclosure 1", group 1 is "Enclosure 1". A name that does not
                            // fit the pattern gives an empty group, which matches only an
                            // enclosure whose name is empty or blank.
                            string strTmp=Regex.Match(disky.EnclosureName, @"bus[ ]+\d+[ ]+(enclosure[ ]+\d+)", RegexOptions.IgnoreCase).Groups[1].Value;
                            if (strTmp.Trim().ToLower() == ency.Name.ToLower().Trim())
                            {
                                if (strDiskSize == disky.Size)
                                {
                                    iCount++;
                                }
                                // On this match the enclosure is renamed to the disk's full name,
                                // so later disks match it through the direct comparison above. The
                                // new name persists after this method. A disk with the same
                                // enclosure part on a different bus then no longer matches.
                                ency.Name = disky.EnclosureName;
                                continue;
                            }
                        }                        
                    }
                    if (iCount != 0)
                    {
                        // Only sizes found in this enclosure produce an entry. The division is an
                        // integer division, so any remainder is dropped.
                        strTemp.Add((iCount) + "x" + (strDiskSize / 941));
                    }

                }
                // The first entry replaces "Unknown" and each later entry is appended, every entry
                // ending in ";", which gives for example "3x292;5x146;". The entries keep the
                // order of the distinct-size list.
                foreach(string strTmpSize in strTemp)
                {
                    if(ency.SizeOfDrives.ToLower().Trim()!="unknown")
                    {
                        ency.SizeOfDrives = ency.SizeOfDrives + strTmpSize + ";";
                    }
                    else
                    {
                        ency.SizeOfDrives = strTmpSize + ";";
                    }
                }               
            }
        }
        /// <summary>
        /// Computes the same per-enclosure summary as the array version, but for a Celerra object's
        /// disks and enclosures. This includes renaming enclosures that were matched through the
        /// bus and enclosure pattern.
        /// </summary>
        private void CalculateSizeOfCelerraDrivesForEachEnclosure(CelerraDTO oArray)
        {
            int iCount = 0;
            ArrayList strTemp = null;
            ArrayList diskSizes = new ArrayList();

            foreach (DiskDTO disky in oArray.Disks)
            {
                // Only positive, distinct sizes are collected, in the order they first appear.
                if (!diskSizes.Contains(disky.Size) && disky.Size > 0)
                {
                    diskSizes.Add(disky.Size);
                }
            }

            foreach (EnclosureDTO ency in oArray.Enclosures)
            {
                strTemp = new ArrayList();
                ency.SizeOfDrives = "Unknown";
                foreach (int strDiskSize in diskSizes)
                {
                    iCount = 0;
                    foreach (DiskDTO disky in oArray.Disks)
                    {
                        if (disky.EnclosureName.ToLower().Trim() == ency.Name.ToLower().Trim())
                        {
                            if (strDiskSize == disky.Size)
                            {
                                iCount++;
                            }
                        }
                        else
                        {
                            string strTmp = Regex.Match(disky.EnclosureName, @"bus[ ]+\d+[ ]+(enclosure[ ]+\d+)", RegexOptions.IgnoreCase).Groups[1].Value;
                            if (strTmp.Trim().ToLower() == ency.Name.ToLower().Trim())
                            {
                                if (strDiskSize == disky.Size)
                                {
                                    iCount++;
                                }
                                // As in the array version, the enclosure keeps the disk's full
                                // name after this method returns.
                                ency.Name = disky.EnclosureName;
                                continue;
                            }
                        }
                    }
                    if (iCount != 0)
                    {
                        // Uses the same count-by-quotient format and integer division as the array
                        // version.
                        strTemp.Add((iCount) + "x" + (strDiskSize / 941));
                    }

                }
                foreach (string strTmpSize in strTemp)
                {
                    if (ency.SizeOfDrives.ToLower().Trim() != "unknown")
                    {
                        ency.SizeOfDrives = ency.SizeOfDrives + strTmpSize + ";";
                    }
                    else
                    {
                        ency.SizeOfDrives = strTmpSize + ";";
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the hosts, runs IP stripping when it is enabled, and writes the whole SAN model as
        /// XML to WRANGLEROUTPUTDIR with ".xml" appended.
        /// </summary>
        private void SaveSanObject()
        {
            try
            {
                #region "SORT THE HOSTS"
                List<HostDTO> hList = m_objSAN.Hosts;
                if (hList != null)
                {
                    // List.Sort reorders the list in place, so m_objSAN.Hosts is sorted already
                    // and the assignment below stores the same list back. A null host list is left
                    // as it is.
                    hList.Sort(new HostComparer());

                    m_objSAN.Hosts = hList;
                }
                #endregion

                // StripIPAddressFromSolution is called only when STRIPIPADDRESS is set, and always
                // before the XML is written.
                if (STRIPIPADDRESS)
                {
                    StripIPAddressFromSolution();
                }
                // WRANGLEROUTPUTDIR is used as a path prefix: ".xml" is appended to it directly,
                // with no separator added.
                string strSaveLocation = WRANGLEROUTPUTDIR + ".xml";

                XmlSerializer serializer = new XmlSerializer(typeof(SANDTO));

                // A StreamWriter opened on a path creates the file or overwrites an existing one.
                // Disposing both writers through the using blocks flushes the XML to disk.
                using (StreamWriter streamWrite = new StreamWriter(strSaveLocation))
                {
                    // Indent is off, so the document is written without added line breaks or
                    // indentation.
                    using (XmlWriter xmlWriter = XmlWriter.Create(streamWrite, new XmlWriterSettings() { Indent = false }))
                    {
                        serializer.Serialize(xmlWriter, m_objSAN);
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures are only logged, with source, message and stack trace. The method then
                // returns normally, so the caller is not told that no file was written.
                WriteToLog(exc.Source + Environment.NewLine + exc.Message + Environment.NewLine + exc.StackTrace + Environment.NewLine);
            }
        }

            
        /// <summary>
        /// Open the given file. 
        /// If the file is an archive, only its type is recorded; otherwise its contents are read and its type determined.
        /// </summary>
        /// <param name="strFilePath"></param>
        private bool OpenFile(string strFilePath)
        {
            

            StreamReader sr = null;
            // COLLECTIONPATH is set first so it can serve as the message source if type detection
            // fails below.
            COLLECTIONPATH = strFilePath;
            
            // The extension test uses the last three characters, lower-cased: "zip", "gpg" and
            // "tgz" match by name, and ".gz" matches names ending in ".gz". A path shorter than
            // three characters makes Substring throw, and that exception is not caught here.
            string strFileExtension = strFilePath.Substring(strFilePath.Length - 3, 3).ToLower();
            if(strFileExtension.ToLower()=="zip" || strFileExtension.ToLower()=="gpg" || strFileExtension.ToLower()=="tgz" || strFileExtension.ToLower()==".gz")
            {
                // All four archive kinds are marked as FileType.ZIP, and the file is not read in
                // this method.
                m_enumCurrentFile=FileType.ZIP;
            }
            else
            {
                StringReader strReader = new StringReader(m_bldrEntireFile.ToString());
                // Opening and reading the file happen before the try block, so an I/O error there
                // passes straight to the caller.
                sr = new StreamReader(strFilePath);

                // The text is appended, not assigned, so m_bldrEntireFile keeps whatever it
                // already held. GetFileType receives the combined buffer.
                m_bldrEntireFile.Append(sr.ReadToEnd());
                try
                {
                    // Errors from type detection are shown with the collection path as their
                    // source and are not rethrown.
                    GetFileType(m_bldrEntireFile);
                }
                catch (Exception e)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Error, e.Message, this.COLLECTIONPATH);
                }
                finally
                {
                    // The reader is closed in finally, whether GetFileType succeeds or fails.
                    sr.Close();
                }
            }
            // The result is true on every path that returns. Failures show up as exceptions or
            // list-view messages, never in the return value.
            return true;
        }
        #endregion
    }
}
