/*
 * Parses one collection archive from start to end. It builds an Unzipper from the collection, log,
 * file and unzip paths, then works through the content lists that object exposes in a fixed order.
 * Arrays come first. Hosts, service tags and resume files follow, but only while m_objSAN.Arrays
 * is non-empty. Switches, tape libraries, the other device groups, NAS, chassis, controller and
 * management files come next, and the INI or XML collection description is last. Most steps share
 * instance fields: the text to parse goes into m_bldrEntireFile, its kind into m_enumCurrentFile
 * and its definitions into a defs field, and then the argument-less ParseFile runs. Nested
 * try/catch blocks report a failure to the list view and let the following groups go on, and the
 * finally block always signals the caller's AutoResetEvent and runs the completion steps.
 */
namespace Torritix.Magellan.Parser
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Text;
    using System.Xml.XPath;
    using System.Diagnostics;
    using System.Threading;
    using Torritix.Magellan.Parser.Zip;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using Torritix.Magellan.SANParserInterface;
    using System.Xml.Schema;
    using System.Windows.Forms;
    using Torritix.Magellan.Parser.Host;
    using Torritix.Magellan.SANParserInterface.DataTransferObjects;
    using Torritix.Magellan.Parser.NetworkAttachedStorage;
    using System.Text.RegularExpressions;

    public partial class Parser : IParser
    {
        #region Zip File

        /// <summary>
        /// The single object parameter lets this run as a thread or thread-pool callback. state
        /// must be an AutoResetEvent or null. A null state casts to null, so no event is signalled
        /// at the end. A state of any other type makes the cast throw inside the try, which the
        /// outer catch reports, and the finally block then skips Set because resetEvent is still
        /// null.
        /// </summary>
        private void ZipController(object state)
        {
            // Declared outside the try so that the finally block can reach it. It stays null until
            // the cast succeeds, which is what keeps the finally block from calling Set on
            // nothing.
            AutoResetEvent resetEvent = null;
            try
            {
                resetEvent = (AutoResetEvent)state;
                // The status bar message is written before the Unzipper exists, so it appears even
                // when building that object fails.
                WriteToStatusBar("Zip file: " + COLLECTIONPATH + " decompression started.");
                // Every list read later in this method (Arrays, Hosts, Switches, TapeLibraries,
                // NASDevices and the rest) comes from this one object. If its constructor throws,
                // nothing below runs, and only the outer catch and the finally block execute.
                m_oUnzipper = new Unzipper(COLLECTIONPATH, LOGPATH, m_LOGFILENAME, FILEPATH, UNZIPPATH);
                
                // The date, time and build version are stored on m_objSAN before any array is
                // touched, so they are kept even when every array later fails.
                m_objSAN.CollectionDate = this.GetCollectionDate();
                m_objSAN.CollectionTime = this.GetCollectionTime();
                m_objSAN.BuildVersion = this.GetBuildVersion();

                if (m_oUnzipper.Arrays.Count > 0)
                {
                    // Each array runs inside its own try/catch. An exception anywhere in this
                    // body, including the deliberate one for an array with no SPA or SPB data,
                    // skips the rest of that array and moves on to the next.
                    foreach (ZipArray objZipArray in m_oUnzipper.Arrays)
                    {
                        try
                        {
                            // The flag is raised before GetDefs and the ParseFile calls below and
                            // lowered only at the end of this try. GetDefs is called once per
                            // array rather than once before the loop.
                            m_isArray = true;
                            GetDefs();

                            // This branch handles an array whose SP A side has no content at all
                            // (both SPA and SPACfgInfo empty). If SP B has any content, SP B is
                            // parsed first. If all four SP texts are empty, the
                            // ApplicationException below ends this array. For example, SPA "" and
                            // SPACfgInfo "" with SPB non-empty enters the inner branch, while all
                            // four empty throws.
                            if (objZipArray.SPA.Length == 0 && objZipArray.SPACfgInfo.Length == 0)
                            {
                                if ((objZipArray.SPB.Length != 0) || (objZipArray.SPBCfgInfo.Length != 0))
                                {
                                    // The clear, add, clear, add sequence that follows always
                                    // leaves m_listBldrSPLogs holding exactly one element: the
                                    // objZipArray.SPBCfgInfo builder itself, whatever the list
                                    // held before.
                                    if (m_listBldrSPLogs.Count > 0)
                                    {
                                        m_listBldrSPLogs.Clear();
                                    }

                                    // Putting the SPB CODE ... This means that SPAHALTED
                                    m_listBldrSPLogs.Add(objZipArray.SPBCfgInfo);
                                    // These three fields, set just before the argument-less
                                    // ParseFile call, are the only input this method prepares for
                                    // it. FileType.B marks the text as the SP B side.
                                    m_bldrEntireFile = objZipArray.SPB;
                                    m_enumCurrentFile = FileType.B;
                                    m_bldrLogFile = objZipArray.SPBLog;

                                    if (m_listBldrSPLogs.Count > 0)
                                    {
                                        m_listBldrSPLogs.Clear();
                                    }

                                    // It is the builder reference that is stored, not a copy of
                                    // its text. The check after the SPA parse compares list
                                    // element 0 against objZipArray.SPBCfgInfo by reference,
                                    // because StringBuilder does not overload ==, and that is how
                                    // it can tell that SP B was already handled here.
                                    m_listBldrSPLogs.Add(objZipArray.SPBCfgInfo);

                                    // Parse SPB's getAll
                                    ParseFile();

                                    // SP B configuration info is parsed, tagged "B", only when it
                                    // has text. This happens straight after the SP B getAll, while
                                    // the SP A configuration info is parsed later, after the
                                    // replication sections.
                                    if (objZipArray.SPBCfgInfo.Length != 0)
                                    {
                                        ParseSPCfgInfo(objZipArray.SPBCfgInfo, "B");
                                        UpdateProgress();
                                    }
                                }
                                else
                                {
                                    // Reached only when SPA, SPACfgInfo, SPB and SPBCfgInfo are
                                    // all empty. The per-array catch reports this as a Warning
                                    // together with the array's ZipArrayID.
                                    throw new ApplicationException("The SPA GetAll is empty so processing for the Array cannot continue. ");
                                }
                            }


                            // The list is cleared only when the SP A side has content. In the
                            // halted-A case above both SP A texts are empty, so this does nothing
                            // and the SPBCfgInfo entry added there survives into the reference
                            // check further down.
                            if (objZipArray.SPA.Length != 0 || objZipArray.SPACfgInfo.Length != 0)
                            {
                                if (m_listBldrSPLogs.Count > 0)
                                {
                                    m_listBldrSPLogs.Clear();
                                }
                            }

                          
                            if (objZipArray.SPACfgInfo.Length != 0)
                            {
                                // Nothing is added if SPACfgInfo is empty. If the list was also
                                // cleared just before, it is left empty, and the check further
                                // down then treats SP B as not yet parsed.
                                m_listBldrSPLogs.Add(objZipArray.SPACfgInfo);
                            }
                            // Parse SPA's getAll
                            m_bldrEntireFile = objZipArray.SPA;
                            // The SP A getAll is parsed in every case, even when SPA is empty
                            // after the SP B path above. The iSCSI text is assigned only here, on
                            // the SP A path, and not on either SP B path.
                            m_enumCurrentFile = FileType.A;
                            m_bldrLogFile = objZipArray.SPALog;
                            m_bldriSCSILogs = objZipArray.iSCSIInfo;
                           
                            // ParseFile has no arguments, so it runs on the SPA text, FileType.A,
                            // SPALog and iSCSIInfo assigned just above.
                            ParseFile();



                            // This is true unless element 0 is the very SPBCfgInfo instance added
                            // in the halted-A branch. For example, with SPA and SPACfgInfo both
                            // present the list is [SPACfgInfo], so SP B is parsed now. With SPA
                            // present and SPACfgInfo empty the list is empty, Count is 0, and SP B
                            // is also parsed now. Only when SP B was parsed first does control go
                            // to the swap below.
                            if (m_listBldrSPLogs.Count == 0 || m_listBldrSPLogs[0] != objZipArray.SPBCfgInfo)     //If first element in the list of logs is not SPBConfig
                            {
                                // With no SP B content at all, nothing more happens for SP B, and
                                // the list keeps whatever the SP A step left in it.
                                if ((objZipArray.SPB.Length != 0) || (objZipArray.SPBCfgInfo.Length != 0))
                                {
                                    if (m_listBldrSPLogs.Count > 0)
                                    {
                                        m_listBldrSPLogs.Clear();
                                    }

                                    // Putting the SPB CODE ... This means that SPAHALTED
                                    m_listBldrSPLogs.Add(objZipArray.SPBCfgInfo);
                                    m_bldrEntireFile = objZipArray.SPB;
                                    m_enumCurrentFile = FileType.B;
                                    m_bldrLogFile = objZipArray.SPBLog;

                                    if (m_listBldrSPLogs.Count > 0)
                                    {
                                        m_listBldrSPLogs.Clear();
                                    }

                                    m_listBldrSPLogs.Add(objZipArray.SPBCfgInfo);

                                    // Parse SPB's getAll
                                    ParseFile();

                                    if (objZipArray.SPBCfgInfo.Length != 0)
                                    {
                                        ParseSPCfgInfo(objZipArray.SPBCfgInfo, "B");
                                        UpdateProgress();
                                    }
                                }

                            }
                            else
                            {
                                // Reached only when SP B was parsed before SP A. The two
                                // StorageProcessorDTO references on m_objArray are exchanged
                                // through this temporary.
                                StorageProcessorDTO spTempA;

                                spTempA = m_objArray.SPB;
                                m_objArray.SPB = m_objArray.SPA;
                                m_objArray.SPA = spTempA;
                                // Element 0 is the SPBCfgInfo builder here, so this replaces the
                                // SPALog value assigned before the SP A parse.
                                m_bldrLogFile = m_listBldrSPLogs[0];
                            }

                            // Tardy assignments
                            m_objSAN.HostNames = m_oUnzipper.HostNames;

                            // Each optional section from here on is parsed only when its text is
                            // non-empty. Progress advances once for each section parsed, so how
                            // far the bar moves depends on which files the array supplied.
                            if (objZipArray.MirrorView.Length != 0)
                            {
                                ParseMirrorViews(objZipArray.MirrorView);
                                UpdateProgress();
                            }

                            if (objZipArray.Sancopy.Length != 0)
                            {
                                ParseSANCopy(objZipArray.Sancopy);
                                UpdateProgress();
                            }

                            if (objZipArray.SnapInfo.Length != 0)
                            {
                                ParseSnapviews(objZipArray.SnapInfo);
                                UpdateProgress();
                            }

                            if (objZipArray.CloneInfo.Length != 0)
                            {
                                ParseCloneInfo(objZipArray.CloneInfo);
                                UpdateProgress();
                            }

                            // The SP A configuration info is handled here, after the replication
                            // and snapshot sections, whereas the SP B configuration info was
                            // parsed straight after the SP B getAll.
                            if (objZipArray.SPACfgInfo.Length != 0)
                            {
                                ParseSPCfgInfo(objZipArray.SPACfgInfo, "A");
                                UpdateProgress();
                            }

                            // The same ArrayConfig text is handed to three parsers in turn (pool,
                            // thin and disk pools), followed by a single progress step for all
                            // three.
                            if (objZipArray.ArrayConfig.Length != 0)
                            {
                                this.parsePoolProvisioning(objZipArray.ArrayConfig);
                                this.parseThinProvisioning(objZipArray.ArrayConfig);
                                this.parseDiskPools(objZipArray.ArrayConfig);
                                UpdateProgress();
                            }

                            // Meta-LUNs are parsed only when m_objArray.LUNs already has entries
                            // at this point in the array's processing, and no progress step
                            // follows.
                            if (m_objArray.LUNs.Count != 0 && objZipArray.MetaLUN.Length != 0)
                            {
                                ParseMetaLUNs(objZipArray.MetaLUN);
                            }

                            // Prom info texts of 100 characters or fewer are skipped. The inner
                            // try/catch means a prom info failure is logged as an Error without
                            // abandoning the array, so the flag reset after it still runs.
                            if (objZipArray.PromInfo.Length > 100)
                            {
                                try
                                {
                                    // The progress range is set to 10 for a single step and then
                                    // reset, so this file counts as one short stage of its own.
                                    this.SetProgressMaximum(10);
                                    ParsePromInfo(objZipArray.PromInfo);
                                    this.UpdateProgress();
                                    this.ResetProgress();
                                }
                                catch (Exception exp)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the prom info file " + exp.Message, COLLECTIONPATH);
                                }

                            }

                            // Lowered only on the success path, because the catch below does not
                            // touch m_isArray.
                            m_isArray = false;
                        }
                        catch (Exception expx)
                        {
                            // Array failures are reported as Warnings, while most other groups in
                            // this method report Errors.
                            WriteToListView(ParserEventArgs.MessageTypes.Warning, "An error occured while parsing the array with serial number " + objZipArray.ZipArrayID + ".  " + expx.Message, COLLECTIONPATH);
                        }// end of try catch for each array
                    }
                }

                // The gate is m_objSAN.Arrays, not m_oUnzipper.Arrays. Hosts, service tags and
                // resume files are processed only when the SAN object holds at least one array at
                // this point. Otherwise the message box below is shown and all three groups are
                // skipped.
                if (m_objSAN.Arrays.Count > 0)
                {
                    if (m_oUnzipper.Hosts.Count > 0)
                    {
                        // Host definitions are loaded once, before the loops over hosts.
                        GetHostDefs();//Get host defs once before before the main loop is executed

                        // This first pass handles only hosts with isVMWare false. Hosts with
                        // isVMWare set are handled in the second pass below, which looks for
                        // matches among the DTOs in m_objSAN.Hosts.
                        foreach (ZipHost oZipHost in m_oUnzipper.Hosts)
                        {
                            try
                            {
                                if (oZipHost.isVMWare == false)
                                {
                                    // A fresh HostDTO goes into the m_objHost field for every
                                    // host. The lines below read and write that field directly
                                    // (the cluster disk match, HostBasedInfo, the collection file
                                    // name and path), and ParseUname, ParseDmi and ParseDFHyphenK
                                    // receive it explicitly.
                                    m_objHost = new HostDTO();

                                    // The progress range is reset to HOST_WEIGHT for each host.
                                    // The updates below then advance it once per parsed section,
                                    // and ResetProgress runs at the end of a host that completes.
                                    this.SetProgressMaximum(HOST_WEIGHT);

                                    // isUnix chooses between the two network configuration
                                    // parsers. The software registry is read only on the non-Unix
                                    // side.
                                    if (oZipHost.isUnix)
                                    {
                                        ParseIFConfig(oZipHost.NetworkConfig);
                                    }
                                    else
                                    {
                                        ParseIPConfig(oZipHost.NetworkConfig);

                                        // The null check comes first, so a missing registry text
                                        // never reaches Length. Texts of 20 characters or fewer
                                        // are skipped.
                                        if (oZipHost.SftwrRegistry != null && oZipHost.SftwrRegistry.Length > 20)
                                            ParseSoftwareRegistry(oZipHost.SftwrRegistry, oZipHost.HostName);
                                    }

                                    this.UpdateProgress();

                                    if (oZipHost.isUnix)
                                    {
                                        // The Unix path always runs all five parsers, with one
                                        // progress step for the group, whether or not their texts
                                        // are empty.
                                        ParseUname(oZipHost.OS, m_objHost);
                                        ParseDmi(oZipHost.Dmi, m_objHost);
                                        ParseUnameM(oZipHost.UnameM);
                                        ParseDFHyphenK(oZipHost.DfHyphenK, m_objHost);
                                        this.parseInqClarWWN(oZipHost.InqClarWWN, m_objHost);
                                        this.UpdateProgress();
                                    }
                                    else
                                    {
                                        // On the non-Unix path only ParseWinMSD always runs. The
                                        // cluster, disk key, cluster resource and Cfgchk sections
                                        // each run only when their text is non-empty.
                                        ParseWinMSD(oZipHost.OS);
                                        this.UpdateProgress();
                                        if (oZipHost.ClusterInfo.Length != 0)
                                        {
                                            ParseClusterInfo(oZipHost.ClusterInfo);
                                            this.UpdateProgress();
                                        }
                                        if (oZipHost.DiskKeyInfo.Length != 0)
                                        {
                                            ParseDiskKeyInfo(oZipHost.DiskKeyInfo);
                                            this.UpdateProgress();
                                        }

                                        if (oZipHost.ClusterResources.Length != 0)
                                        {
                                            ParseClusterResources(oZipHost.ClusterResources);
                                            this.UpdateProgress();
                                        }

                                        if (oZipHost.Cfgchk.Length != 0)
                                        {
                                            ParseHostBasedInfo(oZipHost.Cfgchk);
                                            this.UpdateProgress();
                                        }

                                        // This pairs every drive with every clustered disk. When a
                                        // drive's volume serial number equals the disk signature
                                        // and the drive letters match, both compared after
                                        // trimming and lowercasing, the disk gets the drive's
                                        // trimmed starting offset and sectors-per-track. For
                                        // example, drive letter " E: " matches disk letter "e:". A
                                        // host with no ClusterInfo skips the match.
                                        if (m_objHost != null && m_objHost.ClusterInfo != null)
                                        {

                                            foreach (WinmsdDriveDTO winmsdDrive in m_objHost.WinmsdDrives)
                                            {
                                                foreach (ClusteredDiskDTO clusterDisk in m_objHost.ClusterInfo.ClusteredDisks)
                                                {
                                                    // The single & evaluates both comparisons every
                                                    // time, so both drive letters are trimmed and
                                                    // lowercased even when the serial numbers already
                                                    // differ.
                                                    if ((winmsdDrive.VolumeSerialNumber.ToLower().Trim() == clusterDisk.DiskSignature.ToLower().Trim()) & (winmsdDrive.DriveLetter.Trim().ToLower() == clusterDisk.DriveLetter.Trim().ToLower()))
                                                    {
                                                        clusterDisk.StartOffset = winmsdDrive.StartingOffset.Trim();
                                                        clusterDisk.DriveSectorsPerTrack = winmsdDrive.DriveSectorsPerTrack.Trim();
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // These four parsers run for every host that is not flagged
                                    // isVMWare, whatever its platform. Two of them receive isUnix
                                    // so they can tell the capture formats apart.
                                    ParseDiskPartVol(oZipHost.DiskPartVol);
                                    this.UpdateProgress();
                                    ParsePPDevall(oZipHost.DevAll, oZipHost.isUnix);
                                    this.UpdateProgress();
                                    ParsePPLicense(oZipHost.License, oZipHost.isUnix);
                                    this.UpdateProgress();
                                    this.ParsePPVersion(oZipHost.Version);
                                    this.UpdateProgress();

                                    if (oZipHost.GetAgent.Length != 0)
                                    {
                                        this.ParseGetHostRevision(oZipHost.GetAgent);
                                        this.UpdateProgress();
                                    }

                                    // If either the HBA text or the QLogic text is present, both
                                    // HBA parsers run, and each receives the whole ZipHost rather
                                    // than a single text.
                                    if (oZipHost.HBAInfo.Length != 0 || oZipHost.QLogicInfo.Length != 0)
                                    {
                                        this.ParseHBAInfo(oZipHost);
                                        this.ParseQlogicHBAInfoAlt(oZipHost);           // This is an alternate for to Wwpns present only in hbacmd capture. Does not include model and os info.
                                    }

                                    if (oZipHost.HBAAttributes.Length != 0)
                                    {
                                        this.ParseHBAAttributes(oZipHost.HBAAttributes);
                                    }

                                    // A HostBased value of 1 attaches a fixed advisory message to
                                    // the host, once the reports above have found it by name.
                                    if (oZipHost.HostBased == 1)
                                    {
                                        m_objHost.HostBasedInfo = "Replication Manager is installed on this host, but Config Checker is not. Config Checker should be installed on this host for any further troubleshooting.";                                        
                                    }

                                    // The file name and the trimmed collection path are copied
                                    // onto the host DTO only after all parsing for the host has
                                    // succeeded, because an exception above skips these lines.
                                    m_objHost.HostFileNameFromCollection = oZipHost.HostCollectionFileName;
                                    m_objHost.HostCollectionPath = oZipHost.ZipHostCollectionPath.Trim();
                                    this.UpdateProgress();
                                    this.ResetProgress();
                                }
                            }
                            catch (Exception expx)
                            {
                                // The message does not include the host's name. The loop carries
                                // on with the next host, and the progress range set for the failed
                                // host is not reset here.
                                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing a host.  " + expx.Message, COLLECTIONPATH);
                            }//end of try catch for each host
                        }//end of foreach Host

                        // Second pass over the same Hosts list. Only entries with isVMWare set do
                        // anything, and they update HostDTOs already present in m_objSAN.Hosts
                        // rather than creating a new m_objHost.
                        foreach (ZipHost oZipHost in m_oUnzipper.Hosts)
                        {
                            try
                            {
                                if (oZipHost.isVMWare)
                                {
                                    this.SetProgressMaximum(HOST_WEIGHT);

                                    // The default stays "Unknown" when VMWareHostName is empty or
                                    // contains only whitespace.
                                    string strHostName = "Unknown";

                                    if (oZipHost.VMWareHostName.Length != 0)
                                    {
                                        // Takes the first run of non-whitespace characters as the
                                        // host name. For example, "  host01 extra text" gives
                                        // "host01". Group 0 is the whole match, which here equals
                                        // the captured group.
                                        Regex rx = new Regex(@"(\S+)");
                                        Match mat = rx.Match(oZipHost.VMWareHostName.ToString());

                                        if (mat.Success)
                                        {
                                            strHostName = mat.Groups[0].Value;
                                        }
                                    }

                                    // Every DTO whose trimmed, lowercased ServerName equals the
                                    // extracted name is updated, not just the first one. A host
                                    // with no DTO of that name is silently skipped.
                                    foreach (HostDTO objHostDTO in m_objSAN.Hosts)
                                    {
                                        if (objHostDTO.ServerName.Trim().ToLower() == strHostName.Trim().ToLower())
                                        {
                                            objHostDTO.HostFileNameFromCollection = oZipHost.HostCollectionFileName;

                                            // Hardware and license information can come in several
                                            // builders, and each is parsed in turn against the
                                            // same matched DTO.
                                            if (oZipHost.VMWareHBAHardwareInfo.Count != 0)
                                            {
                                                foreach (StringBuilder bldrContent in oZipHost.VMWareHBAHardwareInfo)
                                                {
                                                    this.ParseVMWareHBAHardwareInfo(bldrContent, objHostDTO);
                                                }
                                            }

                                            if (oZipHost.VMWareHostLicenseInfo.Count != 0)
                                            {
                                                foreach (StringBuilder bldrContent in oZipHost.VMWareHostLicenseInfo)
                                                {
                                                    this.ParseVMWareHostLicenseInfo(bldrContent, objHostDTO);
                                                }
                                            }

                                            if (oZipHost.VMWareHostMultipathInfo.Length != 0)
                                            {
                                                this.ParseVMWareHostMultiPathInfo(oZipHost.VMWareHostMultipathInfo, objHostDTO);
                                            }

                                            // The same ParseUname used for Unix hosts in the first
                                            // pass, here writing into the matched DTO instead of
                                            // m_objHost.
                                            if (oZipHost.OS.Length != 0)
                                            {
                                                this.ParseUname(oZipHost.OS, objHostDTO);
                                            }

                                            if (oZipHost.VMWareHostPlatformInfo.Length != 0)
                                            {
                                                this.ParseVMWareHostPlatformInfo(oZipHost.VMWareHostPlatformInfo, objHostDTO);
                                            }

                                            if (oZipHost.VMWareHostVMListInfo.Length != 0)
                                            {
                                                this.ParseVMWareHostVMListInfo(oZipHost.VMWareHostVMListInfo, objHostDTO);
                                            }

                                            if (oZipHost.EsxCfg.Length != 0)
                                            {
                                                this.ParseEsxCfgInfo(oZipHost.EsxCfg, objHostDTO);
                                            }

                                            if (oZipHost.Dmi.Length != 0)
                                            {
                                                this.ParseDmi(oZipHost.Dmi, objHostDTO);
                                            }
                                        }
                                    }// end of foreach objHostDTO
                                }
                            }
                            catch (Exception e)
                            {
                                // Should not stop to parse
                                WriteToLog(e.Message);
                            }//end of try catch for each host
                        }//end of for each vmWare host
                    }


                    // Service tags are read by index and cast to ZipServiceTag. Each tag has its
                    // own try/catch, and its progress range of 10 is set, stepped once and reset.
                    if (m_oUnzipper.ServiceTags.Count > 0)
                    {
                        for (int intTagCtr = 0; intTagCtr < m_oUnzipper.ServiceTags.Count; intTagCtr++)
                        {
                            try
                            {
                                this.SetProgressMaximum(10);

                                ParseServiceTag((ZipServiceTag)m_oUnzipper.ServiceTags[intTagCtr]);
                                this.UpdateProgress();
                                this.ResetProgress();
                            }
                            catch (Exception exp)
                            {
                                // The IP address in the message is read by casting the same list
                                // element again, so the report names the tag that failed.
                                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the service tag file for the host located at IP " + ((ZipServiceTag)m_oUnzipper.ServiceTags[intTagCtr]).IPAddress + ".  " + exp.Message, COLLECTIONPATH);
                            }
                        }
                    }

                    if (m_oUnzipper.Resumes.Count > 0)
                    {
                        // Each resume file has its own try/catch with a one-step progress range of
                        // 10, so one bad file does not stop the others.
                        foreach (ZipResume objZipResume in m_oUnzipper.Resumes)
                        {
                            try
                            {
                                SetProgressMaximum(10);
                                ParseResume(objZipResume);
                                this.UpdateProgress();
                                this.ResetProgress();
                            }
                            catch (Exception exp)
                            {
                                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Resume file " + exp.Message, COLLECTIONPATH);
                            }
                        }
                    }
                }
                else if (m_objSAN.Arrays.Count == 0)
                {
                    // Shown when no array is on m_objSAN. Hosts, service tags and resume files are
                    // then not parsed at all, while the device groups below still run.
                    ShowMessageBox("Please provide ARRAYS for further processing of hosts/servicetags/resume...");
                }


                // Each switch has its own inner try/catch, so one bad switch file does not stop
                // the rest. The outer catch covers failures outside that inner block, such as a
                // list item that is not a ZipSwitch.
                if (m_oUnzipper.Switches.Count > 0)
                {
                    try
                    {

                        foreach (ZipSwitch objZipSwitch in m_oUnzipper.Switches)
                        {
                            // SWITCH_WEIGHT is set anew for each switch, and this loop never calls
                            // ResetProgress between switches.
                            this.SetProgressMaximum(SWITCH_WEIGHT);//Assigning large weight as the parsing of the switch file takes time.
                            // The switch IP is stored in a field before parsing, since ParseFile
                            // takes no arguments.
                            m_strSwitchIP = objZipSwitch.IPAddress;
                            m_bldrEntireFile = objZipSwitch.Content;
                            try
                            {
                                // The file type here is left to GetFileType, which is given the
                                // content, instead of being set to a fixed FileType value as most
                                // other groups do.
                                this.GetFileType(m_bldrEntireFile);
                                this.ParseFile();
                            }
                            catch (Exception exp)
                            {
                                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing a switch.  " + exp.Message, COLLECTIONPATH);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing a switch.  " + exp.Message, COLLECTIONPATH);
                    }
                }


                // One try/catch wraps the whole loop, so if one tape library throws, the libraries
                // after it in the list are not parsed. For example, with three libraries and a
                // failure on the second, the third is skipped.
                if (m_oUnzipper.TapeLibraries.Count > 0)
                {
                    try
                    {
                        for (int intTLCtr = 0; intTLCtr < m_oUnzipper.TapeLibraries.Count; intTLCtr++)
                        {
                            SetProgressMaximum(TAPELIBRARY_WEIGHT);
                            // The list items are untyped, so each one is cast to StringBuilder,
                            // and a non-builder item throws and ends the group.
                            m_bldrEntireFile = (StringBuilder)m_oUnzipper.TapeLibraries[intTLCtr];
                            this.GetFileType(m_bldrEntireFile);
                            this.ParseFile();
                            this.ResetProgress();
                        }
                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing a tape library.  " + exp.Message, COLLECTIONPATH);
                    }
                }

                // Unlike the tape libraries above, the type is set directly to FileType.TL2k4k and
                // its definitions are reloaded on every pass. One try/catch again covers the whole
                // loop.
                if (m_oUnzipper.TL2k4k.Count > 0)
                {
                    try
                    {
                        for (int intTLCtr = 0; intTLCtr < m_oUnzipper.TL2k4k.Count; intTLCtr++)
                        {
                            SetProgressMaximum(TAPELIBRARY_WEIGHT);
                            m_bldrEntireFile = (StringBuilder)m_oUnzipper.TL2k4k[intTLCtr];
                            m_enumCurrentFile = FileType.TL2k4k;
                            this.GetTL2k4kDefs();
                            this.ParseFile();
                            this.ResetProgress();
                        }
                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing a tape library of type 2k/4k.. " + exp.Message, COLLECTIONPATH);
                    }
                }


                if (m_oUnzipper.MD3kV2Collection.Count > 0)
                {
                    try
                    {
                        for (int intMD3kV2 = 0; intMD3kV2 < m_oUnzipper.MD3kV2Collection.Count; intMD3kV2++)
                        {
                            SetProgressMaximum(MD3000_WEIGHT);
                            // Only the Profile text of each entry is parsed. The definitions XML
                            // is fetched through Utils.GetDefsXML on every iteration and stored in
                            // m_xmlMD3000V2Defs before ParseFile.
                            m_bldrEntireFile = m_oUnzipper.MD3kV2Collection[intMD3kV2].Profile;
                            m_enumCurrentFile = FileType.MD3000V2;
                            m_xmlMD3000V2Defs = Utils.GetDefsXML(ResourceProvider.ResourceType.MD3kV2Defs);
                            this.ParseFile();
                            this.ResetProgress();
                        }
                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing md3000 version 2 collection.. " + exp.Message, COLLECTIONPATH);
                    }
                }

                if (m_oUnzipper.NX4Collection.Count > 0)
                {
                    try
                    {
                        for (int intNX4 = 0; intNX4 < m_oUnzipper.NX4Collection.Count; intNX4++)
                        {
                            SetProgressMaximum(NX4_WEIGHT);
                            // Only the EventLog text of each entry is parsed, and no definitions
                            // are loaded in this block before ParseFile.
                            m_bldrEntireFile = m_oUnzipper.NX4Collection[intNX4].EventLog;
                            m_enumCurrentFile = FileType.NX4;
                            this.ParseFile();
                            this.ResetProgress();
                        }
                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing md3000 version 2 collection.. " + exp.Message, COLLECTIONPATH);
                    }
                }

                if (m_oUnzipper.CelerraArrays.Count > 0)
                {
                    // Follows the same SP A and SP B sequence as the array loop above, but with
                    // the Celerra fields (m_listBldrCelSPLogs, m_bldrCelLogFile,
                    // m_bldrCeliSCSILogs, m_objCelerra) and ParseCelerraSPCfgInfo. This loop has
                    // no HostNames assignment and no ArrayConfig step.
                    foreach (ZipCelerra objZipCelerra in m_oUnzipper.CelerraArrays)
                    {
                        try
                        {
                            // Raised before GetDefs and the parses below, and lowered only at the
                            // end of a successful try, in the same way as m_isArray.
                            m_isCelerra = true;
                            GetDefs();

                            // As for arrays: with no SP A content, SP B is parsed first if it has
                            // any content, and otherwise the array is abandoned with a Warning.
                            if (objZipCelerra.SPA.Length == 0 && objZipCelerra.SPACfgInfo.Length == 0)
                            {
                                if ((objZipCelerra.SPB.Length != 0) || (objZipCelerra.SPBCfgInfo.Length != 0))
                                {
                                    if (m_listBldrCelSPLogs.Count > 0)
                                    {
                                        m_listBldrCelSPLogs.Clear();
                                    }

                                    // Putting the SPB CODE ... This means that SPAHALTED
                                    m_listBldrCelSPLogs.Add(objZipCelerra.SPBCfgInfo);
                                    m_bldrEntireFile = objZipCelerra.SPB;
                                    m_enumCurrentFile = FileType.B;
                                    m_bldrCelLogFile = objZipCelerra.SPBLog;

                                    if (m_listBldrCelSPLogs.Count > 0)
                                    {
                                        m_listBldrCelSPLogs.Clear();
                                    }

                                    // Stores the SPBCfgInfo builder reference itself, which the
                                    // reference check after the SP A parse relies on to see that
                                    // SP B is already done.
                                    m_listBldrCelSPLogs.Add(objZipCelerra.SPBCfgInfo);

                                    // Parse SPB's getAll
                                    ParseFile();

                                    if (objZipCelerra.SPBCfgInfo.Length != 0)
                                    {
                                        ParseCelerraSPCfgInfo(objZipCelerra.SPBCfgInfo, "B");
                                        UpdateProgress();
                                    }
                                }
                                else
                                {
                                    throw new ApplicationException("The SPA GetAll is empty so processing for the Array cannot continue. ");
                                }
                            }


                            if (objZipCelerra.SPA.Length != 0 || objZipCelerra.SPACfgInfo.Length != 0)
                            {
                                if (m_listBldrCelSPLogs.Count > 0)
                                {
                                    m_listBldrCelSPLogs.Clear();
                                }
                            }


                            if (objZipCelerra.SPACfgInfo.Length != 0)
                            {
                                m_listBldrCelSPLogs.Add(objZipCelerra.SPACfgInfo);
                            }
                            // Parse SPA's getAll
                            m_bldrEntireFile = objZipCelerra.SPA;
                            m_enumCurrentFile = FileType.A;
                            m_bldrCelLogFile = objZipCelerra.SPALog;
                            m_bldrCeliSCSILogs = objZipCelerra.iSCSIInfo;

                            ParseFile();



                            // Element 0 is the SPBCfgInfo instance only after the halted-A path.
                            // In every other case SP B, if present, is parsed here, after SP A.
                            if (m_listBldrCelSPLogs.Count == 0 || m_listBldrCelSPLogs[0] != objZipCelerra.SPBCfgInfo)     //If first element in the list of logs is not SPBConfig
                            {
                                if ((objZipCelerra.SPB.Length != 0) || (objZipCelerra.SPBCfgInfo.Length != 0))
                                {
                                    if (m_listBldrCelSPLogs.Count > 0)
                                    {
                                        m_listBldrCelSPLogs.Clear();
                                    }

                                    // Putting the SPB CODE ... This means that SPAHALTED
                                    m_listBldrCelSPLogs.Add(objZipCelerra.SPBCfgInfo);
                                    m_bldrEntireFile = objZipCelerra.SPB;
                                    m_enumCurrentFile = FileType.B;
                                    m_bldrCelLogFile = objZipCelerra.SPBLog;

                                    if (m_listBldrCelSPLogs.Count > 0)
                                    {
                                        m_listBldrCelSPLogs.Clear();
                                    }

                                    m_listBldrCelSPLogs.Add(objZipCelerra.SPBCfgInfo);

                                    // Parse SPB's getAll
                                    ParseFile();

                                    if (objZipCelerra.SPBCfgInfo.Length != 0)
                                    {
                                        ParseCelerraSPCfgInfo(objZipCelerra.SPBCfgInfo, "B");
                                        UpdateProgress();
                                    }
                                }

                            }
                            else
                            {
                                // Reached only after SP B was parsed first. The SPA and SPB
                                // references on m_objCelerra are exchanged, and the log field is
                                // pointed at the SPBCfgInfo builder.
                                StorageProcessorDTO spTempA;

                                spTempA = m_objCelerra.SPB;
                                m_objCelerra.SPB = m_objCelerra.SPA;
                                m_objCelerra.SPA = spTempA;
                                m_bldrCelLogFile = m_listBldrCelSPLogs[0];
                            }

                            if (objZipCelerra.MirrorView.Length != 0)
                            {
                                ParseMirrorViews(objZipCelerra.MirrorView);
                                UpdateProgress();
                            }

                            if (objZipCelerra.Sancopy.Length != 0)
                            {
                                ParseSANCopy(objZipCelerra.Sancopy);
                                UpdateProgress();
                            }

                            if (objZipCelerra.SnapInfo.Length != 0)
                            {
                                ParseSnapviews(objZipCelerra.SnapInfo);
                                UpdateProgress();
                            }

                            if (objZipCelerra.CloneInfo.Length != 0)
                            {
                                ParseCloneInfo(objZipCelerra.CloneInfo);
                                UpdateProgress();
                            }

                            if (objZipCelerra.SPACfgInfo.Length != 0)
                            {
                                ParseCelerraSPCfgInfo(objZipCelerra.SPACfgInfo, "A");
                                UpdateProgress();
                            }

                            // Meta-LUNs are parsed only when m_objCelerra already has LUNs at this
                            // point.
                            if (m_objCelerra.LUNs.Count != 0 && objZipCelerra.MetaLUN.Length != 0)
                            {
                                ParseMetaLUNs(objZipCelerra.MetaLUN);
                            }

                            // As for arrays, prom info of 100 characters or fewer is skipped, and
                            // a failure here is logged without abandoning the Celerra entry.
                            if (objZipCelerra.PromInfo.Length > 100)
                            {
                                try
                                {
                                    this.SetProgressMaximum(10);
                                    ParsePromInfo(objZipCelerra.PromInfo);
                                    this.UpdateProgress();
                                    this.ResetProgress();
                                }
                                catch (Exception exp)
                                {
                                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the prom info file " + exp.Message, COLLECTIONPATH);
                                }

                            }

                            m_isCelerra = false;
                        }
                        catch (Exception expx)
                        {
                            WriteToListView(ParserEventArgs.MessageTypes.Warning, "An error occured while parsing the array with serial number " + objZipCelerra.ZipArrayID + ".  " + expx.Message, COLLECTIONPATH);
                        }// end of try catch for each array
                    }
                }


                // Both definition sets are loaded once, before any host is parsed, on whichever of
                // the two paths below runs.
                if (m_oUnzipper.NonRENRILIOHosts.Count > 0)
                {
                    try
                    {
                        this.GetNonRENRILIOHostDefs();//Get host defs once before before the main loop is executed

                        this.GetNonRENRILIOVsphereHostsDefs();  // FOR VSPHERE FLASK 3.2

                        #region Added for Multithreading

                        // m_bThreadFlag chooses between parsing the hosts on worker threads, one
                        // host per thread and at most two at a time, and a single direct
                        // ParsingHost call with the whole list.
                        if (m_bThreadFlag)
                        {
                            // Both slot flags start true, so the first pass can start two threads.
                            m_bThread1Flag = true;
                            m_bThread2Flag = true;

                            Thread ACurThrd = null;
                            Thread BCurThrd = null;

                            // The loop has no increment clause. i moves forward only when a thread
                            // is started, each started thread taking one host. For example, with
                            // five hosts and both flags true, the first pass starts host 0 on
                            // ChildThread1 and host 1 on ChildThread2, leaving i at 2.
                            for (int i = 0; i <= (m_oUnzipper.NonRENRILIOHosts.Count - 1); )
                            {

                                // Within this loop the slot flags are only ever cleared. A pass
                                // starts a thread only for a slot whose flag is true at that
                                // moment and only while hosts remain.
                                if (m_bThread1Flag && (i <= (m_oUnzipper.NonRENRILIOHosts.Count - 1)))
                                {
                                    // set the bthread1 flag to false so that other thread doesnt execute till the parent returns
                                    m_bThread1Flag = false;
                                    // Each thread gets a new one-element ArrayList, so ParsingHost
                                    // receives the same list type on both paths.
                                    ArrayList objZipHosts = new ArrayList();
                                    objZipHosts.Add(m_oUnzipper.NonRENRILIOHosts[i]);
                                    i = i + 1;
                                    ACurThrd = new Thread(new ParameterizedThreadStart(ParsingHost));
                                    ACurThrd.Name = "ChildThread1";
                                    ACurThrd.Start(objZipHosts);
                                }
                                if (m_bThread2Flag && (i <= (m_oUnzipper.NonRENRILIOHosts.Count - 1)))
                                {
                                    // set the bthread2 flag to false so that other thread doesnt execute till the parent returns
                                    m_bThread2Flag = false;
                                    ArrayList objZipHosts = new ArrayList();
                                    objZipHosts.Add(m_oUnzipper.NonRENRILIOHosts[i]);
                                    i = i + 1;
                                    BCurThrd = new Thread(new ParameterizedThreadStart(ParsingHost));
                                    BCurThrd.Name = "ChildThread2";
                                    BCurThrd.Start(objZipHosts);
                                }
                                // wait until the thread excution ends
                                if (ACurThrd != null)
                                {
                                    // Join blocks this method until the thread ends. Join on a
                                    // thread that has already finished returns at once, so
                                    // re-joining a reference from an earlier pass does no harm.
                                    // Both joins finish before the next pass can start new
                                    // threads.
                                    ACurThrd.Join();
                                }

                                if (BCurThrd != null)
                                {
                                    BCurThrd.Join();
                                }

                            }

                        }
                        else
                        {
                            // Without threading, the whole NonRENRILIOHosts list is handed to
                            // ParsingHost in one call.
                            ArrayList objHosts = new ArrayList();
                            // ParsingHost receives the Unzipper's own NonRENRILIOHosts list
                            // object, not a copy, and the ArrayList created on the line above is
                            // replaced.
                            objHosts = m_oUnzipper.NonRENRILIOHosts;
                            ParsingHost(objHosts);
                        }

                        WriteToStatusBar("Parsing HyperV Virtual Machines...");

                        //decorate hospdtos with hyperv host information if the host a hyperv guest 
                        Torritix.Magellan.Parser.Host.WindowsHost objWindowsHost = new Torritix.Magellan.Parser.Host.WindowsHost();
                        m_objSAN.EqlHosts = objWindowsHost.ParseHyperVWindowsVMHosts(m_objSAN.EqlHosts);
                        m_objSAN.MDSeriesHosts = objWindowsHost.ParseHyperVWindowsVMHosts(m_objSAN.MDSeriesHosts);
                        m_objSAN.GalnorenHosts = objWindowsHost.ParseHyperVWindowsVMHosts(m_objSAN.GalnorenHosts);
                        WriteToStatusBar("Completed parsing the NONEMCHost information");

                        #endregion //Added for Multithreading

                    }
                    catch (Exception expx)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing non RENRILIO host collection.. " + expx.Message, COLLECTIONPATH);
                    }
                }


                if (m_oUnzipper.EQLCollection.Count > 0)
                {
                    try
                    {
                        // Only the first EQL entry is ever parsed, because of the break at the end
                        // of the loop body. It is placed in a new builder assigned to
                        // m_bldrEntireFile, so no earlier text is kept in front of it.
                        for (int intEQL = 0; intEQL < m_oUnzipper.EQLCollection.Count; intEQL++)
                        {
                            SetProgressMaximum(EQL_WEIGHT);
                            // Whatever type the EQL entry has, its ToString text is copied into a
                            // new builder, so the entry object itself is never changed.
                            m_bldrEntireFile = new StringBuilder(m_oUnzipper.EQLCollection[intEQL].ToString());
                            m_enumCurrentFile = FileType.EQL;
                            this.GetEQLDefs();
                            this.ParseFile();
                            this.ResetProgress();
                            break;
                        }
                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing Equallogic collection.. " + exp.Message, COLLECTIONPATH);
                    }
                }

                // One try/catch covers the whole NAS group. m_objSAN.NASCollection is assigned
                // only after every device has parsed, so on any failure it keeps whatever it held
                // before.
                if (m_oUnzipper.NASDevices.Count > 0)
                {
                    try
                    {
                        NASCollectionDTO objNASCollectionDTO = new NASCollectionDTO();
                        // The NAS definitions are loaded once into m_xmlNASDeviceDefs, and that
                        // field is passed to the parser for every device.
                        GetNASDeviceDefs();
                        NASParser objNASParser = new NASParser();
                        foreach (UnZipNAS storageDevice in m_oUnzipper.NASDevices)
                        {
                            NASDeviceDTO objNASDevice = null;

                            // ParseNASDeviceInfo creates the DTO through the ref argument. The
                            // device then goes into the PowerVault or Galnoren list, and any
                            // other device goes into the EqualLogic list.
                            objNASParser.ParseNASDeviceInfo(ref objNASDevice,m_xmlNASDeviceDefs , storageDevice);

                            // PowerVault is tested first, so a device flagged both PowerVault and
                            // Galnoren goes into the PowerVault list. A device with neither flag
                            // goes into the EqualLogic list.
                            if (storageDevice.IsPowerVaultNAS)
                                objNASCollectionDTO.PowerVaultNAS.Add(objNASDevice);
                            else if (storageDevice.IsGalnorenNAS)
                                objNASCollectionDTO.GalnorenNAS.Add(objNASDevice);
                            else
                                objNASCollectionDTO.EqualLogicNAS.Add(objNASDevice);

                        }
                        m_objSAN.NASCollection = objNASCollectionDTO;
                    }
                    catch (Exception expx)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing NAS collection.. " + expx.Message, COLLECTIONPATH);
                    }
                }



                if (m_oUnzipper.M1000eCollection.Count > 0)
                {
                    try
                    {
                        // The chassis block runs once however many items M1000eCollection holds,
                        // with a fixed progress maximum of 140. No item of the collection is read
                        // in this block.
                        SetProgressMaximum(140);
                        m_enumCurrentFile = FileType.M1000eChassis;
                        this.GetM1000eDefs();
                        this.ParseFile();
                        this.ResetProgress();

                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing Chassis collection.. " + exp.Message, COLLECTIONPATH);
                    }

                }

                if (m_oUnzipper.VRTXCollection.Count > 0)
                {
                    try
                    {
                        // Same shape as the chassis block above: a single run with a progress
                        // maximum of 140, FileType.VRTX and its own definitions.
                        SetProgressMaximum(140);
                        m_enumCurrentFile = FileType.VRTX;
                        this.GetVRTXDefs();
                        this.ParseFile();
                        this.ResetProgress();
                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing Chassis collection.. " + exp.Message, COLLECTIONPATH);
                    }
                }

                if (m_oUnzipper.PowerEdge_FX2Collection.Count > 0)
                {
                    try
                    {
                        // Same single-run shape for the FX2 chassis type, with its own definitions
                        // and error message.
                        SetProgressMaximum(140);
                        m_enumCurrentFile = FileType.POWEREDGE_FX2;
                        this.GetPowerEdge_FX2Defs();
                        this.ParseFile();
                        this.ResetProgress();
                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing PowerEdge FX2/FX2s Chassis collection.. " + exp.Message, COLLECTIONPATH);
                    }
                }

                //Version Retrieving for MD3000v2. Other NX4, NX1 versions are retrieved from respective parsers. 
                if (m_oUnzipper.Arrays.Count == 0 && m_oUnzipper.MD3kV2Collection.Count > 0)
                {
                    // This runs only when no arrays were found and MD3kV2 entries exist. If the
                    // collection path contains "lasso_torritix_collect", matched
                    // case-insensitively, the digits after "lasso_torritix_collect_" up to the
                    // next underscore become the version.
                    if (Regex.Match(COLLECTIONPATH, "lasso_torritix_collect", RegexOptions.IgnoreCase).Success)
                    {
                        m_objSAN.Version = Regex.Match(COLLECTIONPATH, @"lasso_torritix_collect_(\d+)_", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
                        // The first eight digits are split into 4.2.2 groups. For example,
                        // "12345678" becomes "1234.56.78".
                        m_objSAN.Version = m_objSAN.Version.Substring(0, 4) + "." + m_objSAN.Version.Substring(4, 2) + "." + m_objSAN.Version.Substring(6, 2);
                    }
                    else
                    {
                        // Without the marker in the path, today's year, month and day are joined
                        // without zero padding. For example, month 3 and day 5 end in ".3.5".
                        m_objSAN.Version = DateTime.Today.Year + "." + DateTime.Today.Month + "." + DateTime.Today.Day;
                    }

                }
                if (m_oUnzipper.ML6000s.Count > 0)
                {
                    try
                    {
                        for (int intTLCtr = 0; intTLCtr < m_oUnzipper.ML6000s.Count; intTLCtr++)
                        {
                            
                            SetProgressMaximum(TAPELIBRARY_WEIGHT);
                            m_bldrEntireFile = m_oUnzipper.ML6000s[intTLCtr].ML6000;
                            // The library's IP is stored in a field before parsing, alongside the
                            // ML6000 text. One try/catch covers the whole loop, so a failure stops
                            // the libraries after it.
                            m_strML6000IPAddress = m_oUnzipper.ML6000s[intTLCtr].ML6000IP;
                            m_enumCurrentFile = FileType.ML6000;
                            this.GetML6000Defs();
                            this.ParseFile();
                            this.ResetProgress();
                        }
                    }
                    catch (Exception exp)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing a tape library of type 2k/4k.. " + exp.Message, COLLECTIONPATH);
                    }
                }
                if (m_oUnzipper.GalnorenStorageArrays.Count > 0)
                {
                    try
                    {
                        // One parser instance and one set of definitions, loaded before the loop,
                        // serve every storage array in the list. A failure on one array stops the
                        // ones after it.
                        Galnoren objGalnoren = new Galnoren();
                        GetGalnorenDefs();
                        foreach (ZipGalnoren galnoren in m_oUnzipper.GalnorenStorageArrays)
                        {
                            // The Galnoren parser writes straight into m_objSAN through the ref
                            // argument, using one set of definitions loaded before the loop.
                            objGalnoren.ParseGalnoren(ref m_objSAN , m_xmlGalnorenDefs ,  galnoren);
                        }
                    }
                    catch (Exception expx)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the galnoren file.  " + expx.Message, COLLECTIONPATH);
                    }
                }

                if(m_oUnzipper.VMWareHITKitCollection.Count > 0)
                {
                    try
                    {
                        // Each flat file yields one VMWareHitkitDTO, and they are collected in
                        // list order.
                        List<VMWareHitkitDTO> hitkitCol = new List<VMWareHitkitDTO>();
                        XmlDocument defHITKItDoc = new XmlDocument();
                        Torritix.Magellan.Parser.Host.VMWareHITKit objHITKit = new Torritix.Magellan.Parser.Host.VMWareHITKit();

                        // The definitions come from resources, and only the first "root/section"
                        // node is selected. That same node is passed for every flat file.
                        defHITKItDoc = Utils.GetDefsXML(ResourceProvider.ResourceType.VMHITKItDef);
                        XmlNode sectionNode = defHITKItDoc.SelectSingleNode("root/section");
                        foreach (ZipVMWareHITKit hitkitFlatFile in m_oUnzipper.VMWareHITKitCollection)
                        {
                            hitkitCol.Add(objHITKit.ParseHitkitData(sectionNode,hitkitFlatFile));
                        }

                        // A new MgmtandMonitoringSoftwareDTO replaces
                        // m_objSAN.MgmtandMonitoringSoftware outright, holding only the HIT kit
                        // collection. This happens only when every file parsed, since one
                        // try/catch covers the whole block.
                        MgmtandMonitoringSoftwareDTO obj = new MgmtandMonitoringSoftwareDTO();
                        obj.VMHITKitCollection = hitkitCol;
                        m_objSAN.MgmtandMonitoringSoftware = obj;
                    }
                    catch (Exception ex)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the VMWAre HIT Kit file.  " + ex.Message, COLLECTIONPATH);
                    }
                }

                if (m_oUnzipper.vCenterCollection.Count > 0)
                {
                    try
                    {
                        // Only each entry's Content is passed to ParseVCenter. One try/catch
                        // covers the loop, so a failure stops the entries after it.
                        foreach (ZipvCenter oZipVC in m_oUnzipper.vCenterCollection)
                        {
                            var content = oZipVC.Content;
                            var ip = oZipVC.IPAddress;
                            this.ParseVCenter(content);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the vCenter file.  " + ex.Message, COLLECTIONPATH);
                    }
                }
            
                if (m_oUnzipper.WirelessControllers.Count > 0)
                {
                    try
                    {
                        foreach (ZipWirelessController oZipWLController in m_oUnzipper.WirelessControllers)
                        {
                            // The definitions are reloaded into m_xmlWirelessControllerDefs for
                            // every controller, before that controller's parse.
                            m_xmlWirelessControllerDefs = GetDefsXml(ResourceProvider.ResourceType.WirelessControllerDefs);                          
                            XmlDocument xXmlDocOutput =  oZipWLController.SnmpOutputFileContent;
                            string strFileContent = oZipWLController.Content.ToString();                                 
                            var ip = oZipWLController.IPAddress;
                            // Each controller supplies both an SNMP output XmlDocument and the
                            // text of its content file, and both go to the parser together.
                            this.ParseWirelessController(xXmlDocOutput, strFileContent);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the Wireless Controller file.  " + ex.Message, COLLECTIONPATH);
                    }
                }

                // SCVMM.txt

                if (m_oUnzipper.SCVMMs.Count > 0)
                {
                    try
                    {
                        // The definitions are loaded once, before the loop, and every SCVMM text
                        // is parsed with them.
                        m_xmlSCVMMDefs = GetDefsXml(ResourceProvider.ResourceType.SCVMM);  

                        foreach (ZipSingleTextFile oZipSCVMM in m_oUnzipper.SCVMMs)
                        {
                            this.ParseSCVMM(oZipSCVMM.Content); 
                        }
                      
                    }
                    catch (Exception ex)
                    {                        
                        WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the SCVMM.  " + ex.Message, COLLECTIONPATH);
                    }
                }



                // The collection description has its own try/catch, so a failure here does not
                // reach the outer catch and the earlier results are kept.
                try
                {
                    // At most one description is parsed. A non-empty CollectINI takes precedence,
                    // and the XML document is used only when the INI text is empty and the
                    // document has a root element.
                    if (m_oUnzipper.CollectINI.Length>0)
                    {
                        SetProgressMaximum(10);
                        this.ParseINI(m_oUnzipper.CollectINI);
                        this.UpdateProgress();
                        this.ResetProgress();
                    }
                    else if (m_oUnzipper.LassoCollectionDoc.DocumentElement != null)
                    {
                        this.SetProgressMaximum(10);
                        this.ParseLassoXml(m_oUnzipper.LassoCollectionDoc);
                        this.UpdateProgress();
                        this.ResetProgress();
                    }
                }
                catch (Exception ex)
                {
                    WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured while parsing the collect.ini file.  " + ex.Message, COLLECTIONPATH);
                }

            }
            catch (Exception expx)
            {
                // Reached only for failures that no inner catch handled, for example in the
                // Unzipper constructor or in the array or host blocks outside their per-item
                // handlers.
                WriteToStatusBar("Error occured");
                WriteToListView(ParserEventArgs.MessageTypes.Error, "An error occured in the ZipController method. " + expx.Message, COLLECTIONPATH);
            }
            finally
            {
                // This finally block runs on both the success path and the error path. It resets
                // progress, then writes the completion messages to the status bar and the list
                // view.
                this.ResetProgress();
                WriteToStatusBar("Zip decompression complete");
                WriteToListView(ParserEventArgs.MessageTypes.Information, "Zip decompression complete.", COLLECTIONPATH);
                if (resetEvent != null)
                {
                    // The event is signalled before ParseCompletion and CopyImages run, so a
                    // thread waiting on it can continue while those two calls are still in
                    // progress.
                    resetEvent.Set();
                }
                // m_isZip is cleared in this finally block, so it is false afterwards whether the
                // parse succeeded or failed.
                m_isZip = false;

                // The remaining steps run in this order: SetButtonState(true), ParseCompletion,
                // then CopyImages on LOGPATH. An exception thrown by any of them leaves this
                // method, because the finally block has no catch of its own.
                this.SetButtonState(true);
                ParseCompletion();
                CopyImages(LOGPATH);
            }
        } 
        #endregion
    }
}
