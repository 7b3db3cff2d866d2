/*
 * Bundles the details gathered for one Linux host: service notes, server, iSCSI HBA, a list of
 * Linux iSCSI HBAs, iSCSI initiator, MPIO, NIC, and optional FC and SAS HBA data. The constructor
 * builds every part except the FC and SAS HBAs, which stay null and so are left out of the XML
 * until assigned. Each property's XmlElement or XmlArray attribute fixes its element name, so
 * renaming a property does not change the output.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
#endregion




namespace Torritix.Magellan.SANParserInterface
{
    #region LinuxHostDTO

    [Serializable()]
    public sealed class LinuxHostDTO : IDTOObject
    {
        public LinuxHostDTO()
        {

            mstrServiceNotes = "";
            mServers = new SeverDTO();
            mIscsiHBA = new IscsiHBADTO();
            mLinuxIscsiHBA = new List<LinuxiSCSIHBADTO>();
            miSCSI = new IscsiInitiatorDTO();
            mMpio = new MpioDTO();
            mNIC = new NICDTO();
            // These two lines repeat the null from the field initializers, keeping FC and SAS HBA
            // data absent until a caller assigns them.
            mFcHBA = null;
            m_SASHBA = null;
        }

        public string ServiceNotes
        {
            get { return mstrServiceNotes; }
            set { mstrServiceNotes = value; }
        }

        [XmlElement("Server")]
        public SeverDTO Server
        {
            get { return mServers; }
            set { mServers = value; }
        }

        [XmlElement("IscsiHBA")]
        public IscsiHBADTO IscsiHBA
        {
            get { return mIscsiHBA; }
            set { mIscsiHBA = value; }
        }

        /// <summary>
        /// The Linux iSCSI HBA list sits in a LinuxiSCSIHBASDTO wrapper with one LinuxiSCSIHBADTO
        /// element per item, separate from the single IscsiHBA element above.
        /// </summary>
        [XmlArray("LinuxiSCSIHBASDTO")]
        [XmlArrayItem("LinuxiSCSIHBADTO")]
        public List<LinuxiSCSIHBADTO> LinuxiSCSIHBA
        {
            get
            { return mLinuxIscsiHBA; }
            set
            { mLinuxIscsiHBA = value; }
        }



        [XmlElement("iSCSIInitiator")]
        public IscsiInitiatorDTO iSCSI
        {
            get { return miSCSI; }
            set { miSCSI = value; }
        }

        [XmlElement("MPIO")]
        public MpioDTO Mpio
        {
            get { return mMpio; }
            set { mMpio = value; }
        }

        [XmlElement("NIC")]
        public NICDTO NIC
        {
            get { return mNIC; }
            set { mNIC = value; }
        }

        [XmlElement("FCHBA")]
        public LinuxHostFcHBADTO FcHBA
        {
            get { return mFcHBA; }
            set { mFcHBA = value; }
        }

        [XmlElement("SASHBA")]
        public DataTransferObjects.HostSASDTO SASHBA
        {
            get { return m_SASHBA; }
            set { m_SASHBA = value; }
        }


        //
        // Data Members
        //
        string mstrServiceNotes = null;
        SeverDTO mServers = null;
        List<LinuxiSCSIHBADTO> mLinuxIscsiHBA = null;
        IscsiHBADTO mIscsiHBA = null;
        IscsiInitiatorDTO miSCSI = null;
        MpioDTO mMpio = null;
        NICDTO mNIC = null;
        LinuxHostFcHBADTO mFcHBA = null;
        DataTransferObjects.HostSASDTO m_SASHBA = null;
    }
    #endregion    






}
