/*
 * Holds what is known about one iSCSI host bus adapter: manufacturer, model, firmware and driver
 * versions, whether a driver or firmware update is wanted and at which version, and a list of port
 * records. Every property is a plain get/set over a private field, with no checks or conversion.
 * The constructor gives each field a defined value, so an object that parsing fills only partly
 * still serializes without nulls. It derives from CardManufacturerDTO and shares its four update
 * fields and their defaults with NicDriverDTO.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{    
    /// <summary>
    /// This class is created to populate iscsi hba values by Linux parse code
    /// and then pass the data back to IscsiHBADTO
    /// </summary>
    [Serializable]    
    public sealed class LinuxiSCSIHBADTO : CardManufacturerDTO, IIscsiHBADTO, IDTOObject
    {
        /// <summary>
        /// The four descriptive fields start as "Unknown" and accept any string, including null,
        /// because the setters do no checks.
        /// </summary>
        private string mstrManufacturer;
        private string mstrModel;
        private string mstrFirmware;
        private string mstrDriverversion;

        /// <summary>
        /// Each update field pairs a target version with a flag, but nothing here ties them
        /// together, so a flag can be true while its version string is still empty.
        /// </summary>
        private string mstrDriverUpdateVersion;
        private Boolean mboolUpdateDriver;
        private string mstrFirmwareUpdateVersion;
        private Boolean mboolUpdateFirmware;

        List<iSCSIPortDTO> m_oiSCSIPort;

        /// <summary>
        /// Update versions start as empty strings and both flags start as false, so a fresh object
        /// reads as needing no update.
        /// </summary>
        public LinuxiSCSIHBADTO()
        {
            mstrManufacturer = "Unknown";
            mstrModel = "Unknown";
            mstrFirmware = "Unknown";
            mstrDriverversion = "Unknown";
            mstrDriverUpdateVersion = "";
            mboolUpdateDriver = false;
            mstrFirmwareUpdateVersion = "";
            mboolUpdateFirmware = false;
            // The list starts with capacity zero and grows on the first Add; it stays non-null
            // unless a caller assigns null through iSCSIPort.
            m_oiSCSIPort = new List<iSCSIPortDTO>(0);
        }
        
        public string Manufacturer
        {
            get 
            {
                return (mstrManufacturer);
            }
            set 
            {
                mstrManufacturer = value;
            }
        }

        public string Model
        {
            get 
            {
                return(mstrModel);
            }
            set 
            {
                mstrModel = value;
            }
        }

        public string Firmware
        {
            get 
            {
                return(mstrFirmware);
            }
            set 
            {
                mstrFirmware = value;
            }
        }

        /// <summary>
        /// The property is spelled Driverversion, and XmlSerializer uses that as its element name,
        /// so it does not match DriverVersion in NicDriverDTO.
        /// </summary>
        public string Driverversion
        {
            get 
            {
                return(mstrDriverversion);
            }
            set 
            {
                mstrDriverversion = value;
            }
        }

        public string DriverUpdateVersion
        {
            get
            {
                return (mstrDriverUpdateVersion);
            }
            set
            {
                mstrDriverUpdateVersion = value;
            }
        }

        public Boolean UpdateDriver
        {
            get
            {
                return (mboolUpdateDriver);
            }
            set
            {
                mboolUpdateDriver = value;
            }
        }

        public string FirmwareUpdateVersion
        {
            get
            {
                return (mstrFirmwareUpdateVersion);
            }
            set
            {
                mstrFirmwareUpdateVersion = value;
            }
        }

        public Boolean UpdateFirmware
        {
            get
            {
                return (mboolUpdateFirmware);
            }
            set
            {
                mboolUpdateFirmware = value;
            }
        }

        /// <summary>
        /// Serialized as a Ports element with one Port child per iSCSIPortDTO. The getter returns
        /// the live list, so entries added through it land directly in this object.
        /// </summary>
        [System.Xml.Serialization.XmlArray("Ports")]
        [System.Xml.Serialization.XmlArrayItem("Port")]
        public List<iSCSIPortDTO> iSCSIPort
        {
            get
            {
                return m_oiSCSIPort;
            }
            set
            {
                m_oiSCSIPort = value;
            }
        }
    }
}
