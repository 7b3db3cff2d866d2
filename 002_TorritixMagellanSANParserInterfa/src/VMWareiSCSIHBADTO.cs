/*
 * Describes an iSCSI HBA through the IIscsiHBADTO contract: manufacturer, model, firmware and
 * driver version strings, update versions paired with boolean update flags, and a list of
 * iSCSIPortDTO ports. The flags and the update versions are separate fields, so setting
 * UpdateDriver does not fill DriverUpdateVersion, nor the other way round. Code that fills this
 * object must set both for them to agree.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VMWareiSCSIHBADTO : IIscsiHBADTO
    {
        private string mstrManufacturer;
        private string mstrModel;
        private string mstrFirmware;
        private string mstrDriverversion;
        private string mstrDriverUpdateVersion;
        private bool mboolUpdateDriver;
        private string mstrFirmwareUpdateVersion;
        private bool mboolUpdateFirmware;
        private System.Collections.Generic.List<iSCSIPortDTO> m_oiSCSIPort;

        /// <summary>
        /// Strings start empty and both update flags start false, so a new object reports no
        /// pending update; the port list is created empty so ports can be added at once.
        /// </summary>
        public VMWareiSCSIHBADTO()
        {
            mstrManufacturer = "";
            mstrModel = "";
            mstrFirmware = "";
            mstrDriverversion = "";
            mstrDriverUpdateVersion = "";
            mboolUpdateDriver = false;
            mstrFirmwareUpdateVersion = "";
            mboolUpdateFirmware = false;
            m_oiSCSIPort = new System.Collections.Generic.List<iSCSIPortDTO>();
        }

        public string Manufacturer
        {
            get { return mstrManufacturer; }
            set { mstrManufacturer = value; }
        }

        public string Model
        {
            get { return mstrModel; }
            set { mstrModel = value; }
        }

        public string Firmware
        {
            get { return mstrFirmware; }
            set { mstrFirmware = value; }
        }

        public string Driverversion
        {
            get { return mstrDriverversion; }
            set { mstrDriverversion = value; }
        }

        /// <summary>
        /// Held apart from UpdateDriver; an empty string here while UpdateDriver is true is not
        /// rejected.
        /// </summary>
        public string DriverUpdateVersion
        {
            get { return mstrDriverUpdateVersion; }
            set { mstrDriverUpdateVersion = value; }
        }

        public bool UpdateDriver
        {
            get { return mboolUpdateDriver; }
            set { mboolUpdateDriver = value; }
        }

        public string FirmwareUpdateVersion
        {
            get { return mstrFirmwareUpdateVersion; }
            set { mstrFirmwareUpdateVersion = value; }
        }


        public bool UpdateFirmware
        {
            get { return mboolUpdateFirmware; }
            set { mboolUpdateFirmware = value; }
        }

        /// <summary>
        /// Ports are written inside a Ports element, one Port element each, even though the
        /// property is named iSCSIPort.
        /// </summary>
        [System.Xml.Serialization.XmlArray("Ports")]
        [System.Xml.Serialization.XmlArrayItem("Port")]
        public System.Collections.Generic.List<iSCSIPortDTO> iSCSIPort
        {
            get { return m_oiSCSIPort; }
            set { m_oiSCSIPort = value; }
        }
    }
}
