/*
 * Holds one access point's details as fourteen strings: address, name, group, radio count, uptime,
 * model, location, building, floor, status, mesh role, hardware and software versions and active
 * uplink. Numeric-looking values such as NumberOfRadios and UpTime stay text with no parsing or
 * range checks, so they carry whatever the caller wrote. Each value has its own private field
 * behind a plain getter and setter, and the constructor blanks them all first.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class WirelessControllerAccessPointsDTO: IDTOObject
    {
        private string sIPAddress;
        private string sName;
        private string sGroupName;
        private string sNumberOfRadios;
        private string sUpTime;
        private string sModelName;
        private string sLocation;
        private string sBuilding;
        private string sFloor;
        private string sStatus;
        private string sMeshRole;
        private string sHardwareVersion;
        private string sSoftwareVersion;
        private string sActiveUpLink;

        /// <summary>
        /// Assigns all fourteen properties, so a freshly built object never returns null from any
        /// getter; code that fills only some fields still gets empty strings for the rest, e.g. an
        /// access point with just IPAddress and Name set reports Floor as an empty string.
        /// </summary>
        public WirelessControllerAccessPointsDTO()
        {
            this.IPAddress = String.Empty;
            this.Name = String.Empty;
            this.GroupName = String.Empty;
            this.NumberOfRadios = String.Empty;
            this.UpTime =  String.Empty;
            this.ModelName =    String.Empty;
            this.Location =    String.Empty;
            this.Building =    String.Empty;
            this.Floor  =  String.Empty;
            this.Status = String.Empty;
            this.MeshRole = String.Empty;
            this.HardwareVersion = String.Empty;
            this.SoftwareVersion = String.Empty;
            this.ActiveUpLink =  String.Empty;
        }

        public string IPAddress
        {
			get
			{
				return sIPAddress;
			}

			set
			{
				sIPAddress = value;
			}
        }

        public string Name
        {
			get
			{
				return sName;
			}

			set
			{
				sName = value;
			}
        }

        public string GroupName
        {
			get
			{
				return sGroupName;
			}

			set
			{
				sGroupName = value;
			}
        }

        /// <summary>
        /// Kept as a string, so a count such as "2" is stored as written and any arithmetic on it
        /// needs the caller to parse it first.
        /// </summary>
        public string NumberOfRadios
        {
			get
			{
				return sNumberOfRadios;
			}

			set
			{
				sNumberOfRadios = value;
			}
        }

        public string UpTime
        {
			get
			{
				return sUpTime;
			}

			set
			{
				sUpTime = value;
			}
        }

        public string ModelName
        {
			get
			{
				return sModelName;
			}

			set
			{
				sModelName = value;
			}
        }

        public string Location
        {
			get
			{
				return sLocation;
			}

			set
			{
				sLocation = value;
			}
        }

        public string Building
        {
			get
			{
				return sBuilding;
			}

			set
			{
				sBuilding = value;
			}
        }

        public string Floor
        {
			get
			{
				return sFloor;
			}

			set
			{
				sFloor = value;
			}
        }

        public string Status
        {
			get
			{
				return sStatus;
			}

			set
			{
				sStatus = value;
			}
        }

        public string MeshRole
        {
			get
			{
				return sMeshRole;
			}

			set
			{
				sMeshRole = value;
			}
        }

        public string HardwareVersion
        {
			get
			{
				return sHardwareVersion;
			}

			set
			{
				sHardwareVersion = value;
			}
        }

        public string SoftwareVersion
        {
			get
			{
				return sSoftwareVersion;
			}

			set
			{
				sSoftwareVersion = value;
			}
        }

        public string ActiveUpLink
        {
			get
			{
				return sActiveUpLink;
			}

			set
			{
				sActiveUpLink = value;
			}
        }
    }
}
