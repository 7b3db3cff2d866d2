/*
 * Describes one iSCSI HBA as a flat set of string attributes, from manufacturer and firmware
 * through IP settings, iSCSI name and state to description. It also carries a list of adapter
 * parameters and one SAN statistics object. Unlike VMWareiSCSIHBADTO, it implements only
 * IDTOObject and has no update flags or port list. Every property passes values straight to its
 * field, and the constructor creates the nested list and statistics object so both are non-null on
 * a fresh instance.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareiSCSIHBA5xDTO : IDTOObject
    {
        private String mstrManufacturer;
        private String mstrModel;
        private String mstrFirmware;
        private String mstrDriverversion;
        private String mserialNumber;
        private String mportId;
        private String mipAddress;
        private String msubnetMask;
        private String miscsiName;
        private String madapterName;
        private String mdriverSeries;
        private String mstate;
        private String mdesription;
        private List<VMWareiSCSIHBAAdapterParameterDTO> madapterparameter;
        private VMWareiSCSIHBASANStatsDTO msanStatistics;

        /// <summary>
        /// String fields start as empty strings rather than the "Unknown" placeholder used by
        /// several sibling DTOs, so code testing for a missing value here must check for empty
        /// text.
        /// </summary>
        public VMWareiSCSIHBA5xDTO()
        {
            mstrManufacturer = "";
            mstrModel = "";
            mstrFirmware = "";
            mstrDriverversion = "";
            mserialNumber = "";
            mportId = "";
            mipAddress = "";
            msubnetMask = "";
            miscsiName = "";
            madapterName = "";
            mdriverSeries = "";
            mstate = "";
            mdesription = "";
            madapterparameter = new List<VMWareiSCSIHBAAdapterParameterDTO>();
            msanStatistics = new VMWareiSCSIHBASANStatsDTO();
        }

        public String Manufacturer
        {
            get { return mstrManufacturer; }
            set { mstrManufacturer = value; }
        }


        /// <summary>
        /// HBAModel is backed by mstrModel; callers and serializers see the property name, not the
        /// field name.
        /// </summary>
        public String HBAModel
        {
            get { return mstrModel; }
            set { mstrModel = value; }
        }

        public String Firmware
        {
            get { return mstrFirmware; }
            set { mstrFirmware = value; }
        }

        public String Driverversion
        {
            get { return mstrDriverversion; }
            set { mstrDriverversion = value; }
        }

        public String SerialNumber
        {
            get { return mserialNumber; }
            set { mserialNumber = value; }
        }

        public String PortID
        {
            get { return mportId; }
            set { mportId = value; }
        }

        public String IPAddress
        {
            get { return mipAddress; }
            set { mipAddress = value; }
        }

        public String SubnetMask
        {
            get { return msubnetMask; }
            set { msubnetMask = value; }
        }

        /// <summary>
        /// The property name starts with a lower-case i, which default XmlSerializer naming also
        /// uses for its element.
        /// </summary>
        public String iSCSIName
        {
            get { return miscsiName; }
            set { miscsiName = value; }
        }

        public String AdapterName
        {
            get { return madapterName; }
            set { madapterName = value; }
        }

        public String DriverSeries
        {
            get { return mdriverSeries; }
            set { mdriverSeries = value; }
        }

        public String State
        {
            get { return mstate; }
            set { mstate = value; }
        }

        public String Description
        {
            get { return mdesription; }
            set { mdesription = value; }
        }
        /// <summary>
        /// Serialized as an AdapterParameters element that holds one AdapterParameter element per
        /// VMWareiSCSIHBAAdapterParameterDTO.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("AdapterParameter")]
        [System.Xml.Serialization.XmlArray("AdapterParameters")]
        public List<VMWareiSCSIHBAAdapterParameterDTO> AdapterParameter
        {
            get { return madapterparameter;}
            set {  madapterparameter =value ;}
        }

        /// <summary>
        /// Written as a single SanStatistic element, spelled with a capital S unlike the
        /// Sanstatistic property, so XML readers must use the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SanStatistic")]
        public VMWareiSCSIHBASANStatsDTO Sanstatistic
        {
            get { return msanStatistics; }
            set { msanStatistics = value; }
        }
    }
}
