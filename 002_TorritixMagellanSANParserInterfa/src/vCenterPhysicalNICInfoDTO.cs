/*
 * Serializable record of one physical network card, holding its name, driver name and MAC address
 * as plain strings. The constructor goes through the property setters to set each one to empty, so
 * a new instance never returns null. The setters accept null and do no format checking on the MAC
 * address.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class vCenterPhysicalNICInfoDTO : IDTOObject
    {
        #region Private Fields

        private string name;
        private string driverName;
        private string macAddress;

        #endregion

        #region Constructor
        public vCenterPhysicalNICInfoDTO ()
        {
            Name = string.Empty;
            DriverName = string.Empty;
            MACAddress = string.Empty;
        }
        #endregion

        #region Public Properties
        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }

        public string DriverName {
            get {
                return driverName;
            }
            set {
                driverName = value;
            }
        }

        public string MACAddress {
            get {
                return macAddress;
            }
            set {
                macAddress = value;
            }
        }

        #endregion

    }
}
