/*
 * Collects the details for one VMware host: server, NIC, two lists of iSCSI HBAs with a 5x common
 * section, software iSCSI, disk targets, Hitkit, FC HBA and storage adapters. The constructor
 * builds most parts, so they serialize as present but empty. The FC HBA and the disk target list
 * start as null, so XmlSerializer omits them until they are assigned. Element names come from the
 * XmlElement and XmlArray attributes, not from the property names.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
#endregion


namespace Torritix.Magellan.SANParserInterface
{
    #region VMWareHostDTO

    [Serializable()]
    public sealed class VMwareHostDTO : IDTOObject
    {
        public VMwareHostDTO()
        {
            mstrServiceNotes = "";
            mServers = new VmServerDTO();
            mNICDTO = new VMWareNICDTO();
            mHBAs = new List<VMWareiSCSIHBADTO>();
            mHBAs5x = new List<VMWareiSCSIHBA5xDTO>();
            mHBAs5xCommonSection = new VMWareiSCSIHBA5xCommonSectionDTO();
            mVMiSCSISoftwareDTO = new VMiSCSISoftwareDTO();
            mHitkitDTO = new VMWareHitkitDTO();
            mFcHBA = null;

            mStorageAdapters = new VmStorageAdapterDTO();
        }

        public string ServiceNotes
        {
            get { return mstrServiceNotes; }
            set { mstrServiceNotes = value; }
        }

        [XmlElement("Server")]
        public VmServerDTO Server
        {
            get { return mServers; }
            set { mServers = value; }
        }

        [XmlElement("NIC")]
        public VMWareNICDTO NIC
        {
            get { return mNICDTO; }
            set { mNICDTO = value; }
        }

        /// <summary>
        /// iSCSIHBA and iSCSIHBA5x are independent lists of different item types; the class neither
        /// copies entries between them nor links either to the separate CommonSections object.
        /// </summary>
        [XmlArrayItem("VMwareiSCSIHBA")]
        [XmlArray("VMwareiSCSIHBAs")]
        public List<VMWareiSCSIHBADTO> iSCSIHBA
        {
            get { return mHBAs; }
            set { mHBAs = value; }
        }

        [XmlArray("VMwareiSCSIHBAs5x")]
        [XmlArrayItem("VMwareiSCSIHBA5x")]
        public List<VMWareiSCSIHBA5xDTO> iSCSIHBA5x
        {
            get { return mHBAs5x; }
            set { mHBAs5x = value; }
        }

        [XmlElement("VMiSCSI")]
        public VMiSCSISoftwareDTO SoftwareiSCSI
        {
            get { return mVMiSCSISoftwareDTO; }
            set { mVMiSCSISoftwareDTO = value; }
        }

        /// <summary>
        /// The constructor does not create this list, so it reads as null and writes no
        /// ISCSIDiskTargets element until a caller assigns one.
        /// </summary>
        [XmlArray("ISCSIDiskTargets")]
        [XmlArrayItem("ISCSIDiskTarget")]
        public List<VmISCSIDiskTargetDTO> ISCSIDiskTarget
        {
            get
            {
                return mISCSIDiskTargetList;
            }
            set
            {
                mISCSIDiskTargetList = value;
            }
        }

        [XmlElement("Hitkit")]
        public VMWareHitkitDTO Hitkit
        {
            get { return mHitkitDTO; }
            set { mHitkitDTO = value; }
        }

        [XmlElement("FCHBA")]
        public VMWareHostFcHBADTO FcHBA
        {
            get { return mFcHBA; }
            set { mFcHBA = value; }
        }

        /// <summary>
        /// StorageAdapters serializes as VMStorageAdapters; the constructor creates it, so the
        /// element is written unless null is assigned.
        /// </summary>
        [XmlElement("VMStorageAdapters")]
        public VmStorageAdapterDTO StorageAdapters
        {
            get { return mStorageAdapters; }
            set { mStorageAdapters = value; }
        }

        /// <summary>
        /// CommonSections is a single element, not a list, and the constructor creates it, so it is
        /// written even when iSCSIHBA5x is empty.
        /// </summary>
        [XmlElement("VMwareiSCSIHBA5xCommonSections")]
        public VMWareiSCSIHBA5xCommonSectionDTO CommonSections
        {
            get { return mHBAs5xCommonSection; }
            set { mHBAs5xCommonSection = value; }
        }
        //
        // Data Members
        //
        string mstrServiceNotes = null;
        VmServerDTO mServers = null;
        VMWareNICDTO mNICDTO = null;
        List<VMWareiSCSIHBADTO> mHBAs = null;
        List<VMWareiSCSIHBA5xDTO> mHBAs5x = null;
        VMWareiSCSIHBA5xCommonSectionDTO mHBAs5xCommonSection = null;
        VMiSCSISoftwareDTO mVMiSCSISoftwareDTO = null;
        List<VmISCSIDiskTargetDTO> mISCSIDiskTargetList = null;
        VMWareHitkitDTO mHitkitDTO = null;
        VMWareHostFcHBADTO mFcHBA = null;

        VmStorageAdapterDTO mStorageAdapters = null;

    }
    #endregion
}
