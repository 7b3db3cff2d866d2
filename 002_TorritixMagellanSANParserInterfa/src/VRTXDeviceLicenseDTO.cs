/*
 * Groups the VRTXLicenseDTO entries held by one device, together with the Device text and a
 * description. The constructor sets both strings to empty and creates an empty license list ready
 * for entries. XmlSerializer writes that list as a Licenses element with one License child per
 * entry.
 */
using System.Collections.Generic;
namespace Torritix.Magellan.SANParserInterface
{
    public class VRTXDeviceLicenseDTO : IDTOObject
    {
        #region Initialization

        public VRTXDeviceLicenseDTO()
        {
            _Licenses = new List<VRTXLicenseDTO>();
            _Device = string.Empty;
            _Description = string.Empty;
        }
        #endregion

        #region Interface Properties

        private string _Device;
        public string Device
        {
            get
            {
                return _Device;
            }
            set
            {
                _Device = value;
            }
        }
        private string _Description;
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        /// <summary>
        /// The setter takes the list as is, so assigning null drops the constructor's empty list.
        /// </summary>
        private List<VRTXLicenseDTO> _Licenses;
        [System.Xml.Serialization.XmlArray("Licenses")]
        [System.Xml.Serialization.XmlArrayItem("License")]
        public List<VRTXLicenseDTO> Licenses
        {
            get
            {
                return _Licenses;
            }
            set
            {
                _Licenses = value;
            }
        }
        #endregion
    }
}
