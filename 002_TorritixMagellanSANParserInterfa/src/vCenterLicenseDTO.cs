/*
 * Data holder for one license: its name, capacity, assigned CPU count and the hosts it is assigned
 * to. The constructor sets the three strings to empty and creates an empty host list, so a new
 * instance has no null members. Capacity and CPU count are kept as strings, so any numeric use
 * needs parsing by the caller.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    public class vCenterLicenseDTO : IDTOObject
    {
        #region Private Fields
        private string _licenseName;
        private List<vCenterLicenseAssignedHostDTO> _assignedHosts;
        private string _assignedCPUs;
        private string _capacity;
        #endregion

        #region Constructors
        public vCenterLicenseDTO ()
        {
            this.LicenseName = string.Empty;
            this.Capacity = string.Empty;
            this.AssignedCPUs = string.Empty;
            this.AssignedHosts = new List<vCenterLicenseAssignedHostDTO> ();
        }
        #endregion

        #region Public Properties
        public string LicenseName {
            get {
                return _licenseName;
            }
            set {
                _licenseName = value;
            }
        }
        /// <summary>
        /// XML writes the hosts under an AssignedHosts element with one AssignedHost child per
        /// entry; the order of these two attributes has no effect.
        /// </summary>
        [XmlArrayItem("AssignedHost")]
        [XmlArray("AssignedHosts")]
        public List<vCenterLicenseAssignedHostDTO> AssignedHosts {
            get {
                return _assignedHosts;
            }
            set {
                _assignedHosts = value;
            }
        }
        public string AssignedCPUs {
            get {
                return _assignedCPUs;
            }
            set {
                _assignedCPUs = value;
            }
        }
        public string Capacity {
            get {
                return _capacity;
            }
            set {
                _capacity = value;
            }
        }
        #endregion
    }

}
