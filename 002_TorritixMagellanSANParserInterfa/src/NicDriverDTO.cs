/*
 * Describes the driver behind one network interface: interface name, driver name and version,
 * firmware version, update wishes with target versions, and five nested records for brand, flow
 * control, offload, RX and TX settings. It derives from CardManufacturerDTO, as LinuxiSCSIHBADTO
 * does, and keeps the same four update fields with the same defaults. The constructor builds every
 * nested record, so callers can set a value such as Offload.ScatterGather directly on a fresh
 * object. NICDTO collects these objects in its driver lists.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class NicDriverDTO : CardManufacturerDTO, IINicDriverDTO, IDTOObject
    {
        /// <summary>
        /// The four identity strings are free text, and the setters accept null or empty values
        /// without checks.
        /// </summary>
        string mstrIfaceName;
        string mstrDriverName;
        string mstrDriverVersion;
        string mstrFirmwareVersion;
        /// <summary>
        /// Each nested DTO belongs to this driver entry. The setters replace the reference without
        /// copying, so assigning one instance to two drivers makes them share it.
        /// </summary>
        NICBrandDTO m_NICBrandDTO;
        NICFlowControlDTO m_NICFlowDTO;
        NICOffloadDTO m_NICOffloadDTO;
        NICRXDTO m_NICRXDTO;
        NICTXDTO m_NICTXDTO;

        /// <summary>
        /// Update version strings start empty and the flags start false, so a fresh entry reads as
        /// needing no update until a caller sets them.
        /// </summary>
        string mstrDriverUpdateVersion;
        Boolean mboolUpdateDriver;
        string mstrFirmwareUpdateVersion;
        Boolean mboolUpdateFirmware;

        /// <summary>
        /// Identity strings start as "Unknown", and each nested record is created with its own
        /// "Unknown" defaults. XmlSerializer therefore writes all five nested elements even when
        /// nothing was parsed.
        /// </summary>
        public NicDriverDTO()
        {
            mstrIfaceName = "Unknown";
            mstrDriverName = "Unknown";
            mstrDriverVersion = "Unknown";
            mstrFirmwareVersion = "Unknown";
            m_NICBrandDTO = new NICBrandDTO();
            m_NICFlowDTO = new NICFlowControlDTO();
            m_NICOffloadDTO = new NICOffloadDTO();
            m_NICRXDTO = new NICRXDTO();
            m_NICTXDTO = new NICTXDTO();

            mstrDriverUpdateVersion = "";
            mboolUpdateDriver = false;
            mstrFirmwareUpdateVersion = "";
            mboolUpdateFirmware = false;
        }
        
        public string IfaceName
        {
            get 
            {
                return(mstrIfaceName);
            }
            set 
            {
                mstrIfaceName = value;
            }
        }
        
        public string DriverName
        {
            get 
            {
                return(mstrDriverName);
            }
            set 
            {
                mstrDriverName = value;
            }
        }

        public string DriverVersion
        {
            get 
            {
                return (mstrDriverVersion);
            }
            set 
            {
                mstrDriverVersion = value;
            }
        }
        
        public string FirmwareVersion
        {
            get 
            {
                return(mstrFirmwareVersion);
            }
            set 
            {
                mstrFirmwareVersion = value;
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

        /// <summary>
        /// Declared as bool here and as Boolean in LinuxiSCSIHBADTO; both are the same
        /// System.Boolean type.
        /// </summary>
        public bool UpdateDriver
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

        public bool UpdateFirmware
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
        /// The XmlElement names make the nested records appear as NICBrand, FlowControl, Offload,
        /// NICRX and NICTX. The last two differ from the property names nicRX and nicTX.
        /// </summary>
        [System.Xml.Serialization.XmlElement("NICBrand")]
        public NICBrandDTO NICBrand
        {
            get 
            {
                return(m_NICBrandDTO);
            }
            set 
            {
                m_NICBrandDTO = value;
            }
        }

        [System.Xml.Serialization.XmlElement("FlowControl")]
        public NICFlowControlDTO FlowControl
        {
            get 
            {
                return(m_NICFlowDTO);
            }
            set 
            {
                m_NICFlowDTO = value;
            }
        }

        [System.Xml.Serialization.XmlElement("Offload")]
        public NICOffloadDTO Offload
        {
            get 
            {
                return(m_NICOffloadDTO);
            }
            set 
            {
                m_NICOffloadDTO = value;
            }
        }

        [System.Xml.Serialization.XmlElement("NICRX")]
        public NICRXDTO nicRX
        {
            get 
            {
                return(m_NICRXDTO);
            }
            set 
            {
                m_NICRXDTO = value;
            }
        }

        [System.Xml.Serialization.XmlElement("NICTX")]
        public NICTXDTO nicTX
        {
            get 
            {
                return(m_NICTXDTO);
            }
            set 
            {
                m_NICTXDTO = value;
            }
        }
    }
}
