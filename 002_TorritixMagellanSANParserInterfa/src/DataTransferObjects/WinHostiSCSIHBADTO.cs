/*
 * Describes one iSCSI HBA on a Windows host: its identity text, firmware and driver versions, its
 * ports, update flags with target versions, and a nested CardManufacturerDTO. The constructor sets
 * the identity and version fields to Unknown and the update fields to false or empty, so an HBA
 * whose details could not be read still serializes with readable placeholders. Ports serialize as
 * Port elements inside a Ports wrapper.
 */
using System;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.Interfaces;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// Class Name: WinHostiSCSIHBADTO
    /// Purpose:  Maintains data corresponding to iSCSI HBAs installed on Windows host
    /// </summary>  
    [Serializable]
    public sealed class WinHostiSCSIHBADTO : IWinHostiICSIHBADTO, IDTOObject
    {
        private string m_sManufacturer;
        private string m_sHBAModel;
        private string m_sFirmwareVersion;        
        private string m_sDriverVersion;
        /// <summary>
        /// Despite its string-style prefix, this field holds the list of WinHostHBAPortsDTO ports.
        /// </summary>
        private List<WinHostHBAPortsDTO> m_sHBAPorts;
        /// <summary>
        /// Each Update flag pairs with an update-version string; the two are set separately, and
        /// nothing here keeps them consistent.
        /// </summary>
        private bool m_bUpdateDriver;
        private string m_sDriverUpdateVersion;
        private bool m_bUpdateFirmware;
        private string m_sFirmwareUpdateVersion;
        private CardManufacturerDTO m_cardManufacturer;

        /// <summary>
        /// CardManufacturer has no XML attribute, so it serializes as an element named after the
        /// property; the constructor gives it a new CardManufacturerDTO.
        /// </summary>
        public CardManufacturerDTO CardManufacturer
        {
            get { return m_cardManufacturer; }
            set { m_cardManufacturer = value; }
        }

        /// <summary>
        /// Manufacturer
        /// </summary>
        public string Manufacturer
        {
            get { return m_sManufacturer; }
            set { m_sManufacturer = value; }
        }

        /// <summary>
        /// HBAModel
        /// </summary>
        public string HBAModel
        {
            get { return m_sHBAModel; }
            set { m_sHBAModel = value; }
        }

        /// <summary>
        /// FirmwareVersion
        /// </summary>
        public string FirmwareVersion
        {
            get { return m_sFirmwareVersion; }
            set { m_sFirmwareVersion = value; }
        }

        /// <summary>
        /// DriverVersion
        /// </summary>
        public string DriverVersion
        {
            get { return m_sDriverVersion; }
            set { m_sDriverVersion = value; }
        }

        /// <summary>
        /// HBAPorts
        /// </summary>
        [XmlArrayItem("Port")]
        [XmlArray("Ports")]
        public List<WinHostHBAPortsDTO> HBAPorts
        {
            // The getter returns the live list, so adding ports through it changes this HBA
            // directly.
            get { return m_sHBAPorts; }
            set { m_sHBAPorts = value; }
        }

        /// <summary>
        /// FirmwareUpdateVersion
        /// </summary>
        public string FirmwareUpdateVersion
        {
            get { return m_sFirmwareUpdateVersion; }
            set { m_sFirmwareUpdateVersion = value; }
        }

        /// <summary>
        /// DriverUpdateVersion
        /// </summary>
        public string DriverUpdateVersion
        {
            get { return m_sDriverUpdateVersion; }
            set { m_sDriverUpdateVersion = value; }
        }

        /// <summary>
        /// UpdateDriver
        /// </summary>
        public bool UpdateDriver
        {
            get { return m_bUpdateDriver; }
            set { m_bUpdateDriver = value; }
        }

        /// <summary>
        /// UpdateFirmware
        /// </summary>
        public bool UpdateFirmware
        {
            get { return m_bUpdateFirmware; }
            set { m_bUpdateFirmware = value; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public WinHostiSCSIHBADTO()
        {
            // Unknown, rather than empty, marks identity and version fields that a parser never
            // filled; this differs from the empty defaults used for the update-version fields.
            m_sManufacturer = "Unknown";
            m_sHBAModel = "Unknown";
            m_sFirmwareVersion = "Unknown";
            m_sDriverVersion = "Unknown";
            // An empty port list means that an HBA with no ports found still writes an empty Ports
            // wrapper.
            m_sHBAPorts = new List<WinHostHBAPortsDTO>();
            m_bUpdateDriver = false;
            m_sDriverUpdateVersion = "";
            m_bUpdateFirmware = false;
            m_sFirmwareUpdateVersion = "";
            m_cardManufacturer = new CardManufacturerDTO();
        }
    }
}
