/*
 * Describes a host tied to a chassis by its IP address, a type string and the path of its DSET
 * report. Each value starts as an empty string and is stored as given.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class ChassisHostDTO : IDTOObject
    {

        private string _ipAddress;
        private string _type;
        private string _dsetReportPath;

        public ChassisHostDTO()
        {
            IPAddress = string.Empty;
            Type = string.Empty;
            DSETReportPath = string.Empty;
        }
        public string IPAddress
        {
            get 
            {
                return _ipAddress;
            }
            set 
            {
                _ipAddress = value;
            }
        }
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// The report path is kept as given. This class never opens, resolves or checks it.
        /// </summary>
        public string DSETReportPath
        {
            get
            {
                return _dsetReportPath;
            }
            set
            {
                _dsetReportPath = value;
            }
        }
    }

}
