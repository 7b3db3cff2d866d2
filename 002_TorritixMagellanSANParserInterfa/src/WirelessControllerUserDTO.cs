/*
 * Holds one user's session details as fifteen strings: address, name, role, uptime, authentication
 * method and server, connected, default and assigned VLAN, access point location and BSSID,
 * mobility status, wired flag and bandwidth contract name and usage. Each value sits in its own
 * private field behind a plain getter and setter, with no parsing, checks or links between fields.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class WirelessControllerUserDTO: IDTOObject
    {
        private string sIpAddress;
        private string sName;
        private string sRole;
        private string sUserUpTime;
        private string sAuthenticationMethod;
        private string sAuthenticationServerName;
        private string sConnectedVLAN;
        private string sAcessPointLocation;
        private string sAccessPointBSSID;
        private string sUserMobilityStatus;
        private string sDefaultVlan;
        private string sAssignedVlan;
        private string sWiredUser;
        private string sBandwidthContractName;
        private string sBandwidthContractUsage;

        /// <summary>
        /// Blanks all fifteen properties through their setters, so a user object built and only
        /// partly filled still returns empty strings, not null, from the rest; for example setting
        /// only Name and IpAddress leaves Role and WiredUser empty.
        /// </summary>
        public WirelessControllerUserDTO()
        {
            this.IpAddress = String.Empty;
            this.Name = String.Empty;
            this.Role = String.Empty;
            this.UserUpTime = String.Empty;
            this.AuthenticationMethod = String.Empty;
            this.AuthenticationServerName = String.Empty;
            this.ConnectedVLAN = String.Empty;
            this.AcessPointLocation = String.Empty;
            this.AccessPointBSSID = String.Empty;
            this.UserMobilityStatus = String.Empty;
            this.DefaultVlan = String.Empty;
            this.AssignedVlan = String.Empty;
            this.WiredUser = String.Empty;
            this.BandwidthContractName = String.Empty;
            this.BandwidthContractUsage = String.Empty;
        }

        public string IpAddress
        {
			get
			{
				return sIpAddress;
			}

			set
			{
				sIpAddress = value;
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

        public string Role
        {
			get
			{
				return sRole;
			}

			set
			{
				sRole = value;
			}
        }

        public string UserUpTime
        {
			get
			{
				return sUserUpTime;
			}

			set
			{
				sUserUpTime = value;
			}
        }

        public string AuthenticationMethod
        {
			get
			{
				return sAuthenticationMethod;
			}

			set
			{
				sAuthenticationMethod = value;
			}
        }

        public string AuthenticationServerName
        {
			get
			{
                return sAuthenticationServerName;
			}

			set
			{
                sAuthenticationServerName = value;
			}
        }

        /// <summary>
        /// ConnectedVLAN, DefaultVlan and AssignedVlan are three independent strings; nothing here
        /// compares them or derives one from another, so a caller that wants them to agree must set
        /// each itself.
        /// </summary>
        public string ConnectedVLAN
        {
			get
			{
				return sConnectedVLAN;
			}

			set
			{
				sConnectedVLAN = value;
			}
        }

        public string AcessPointLocation
        {
			get
			{
				return sAcessPointLocation;
			}

			set
			{
				sAcessPointLocation = value;
			}
        }

        public string AccessPointBSSID
        {
			get
			{
				return sAccessPointBSSID;
			}

			set
			{
				sAccessPointBSSID = value;
			}
        }

        public string UserMobilityStatus
        {
			get
			{
				return sUserMobilityStatus;
			}

			set
			{
				sUserMobilityStatus = value;
			}
        }

        public string DefaultVlan
        {
			get
			{
				return sDefaultVlan;
			}

			set
			{
				sDefaultVlan = value;
			}
        }

        public string AssignedVlan
        {
			get
			{
				return sAssignedVlan;
			}

			set
			{
				sAssignedVlan = value;
			}
        }

        /// <summary>
        /// WiredUser is text, not a bool, so it holds whatever marker the caller stored and readers
        /// must interpret that string themselves.
        /// </summary>
        public string WiredUser
        {
			get
			{
				return sWiredUser;
			}

			set
			{
				sWiredUser = value;
			}
        }

        public string BandwidthContractName
        {
			get
			{
				return sBandwidthContractName;
			}

			set
			{
				sBandwidthContractName = value;
			}
        }
        /// <summary>
        /// Usage is kept apart from BandwidthContractName and is not tied to it; setting one leaves
        /// the other unchanged.
        /// </summary>
        public string BandwidthContractUsage
        {
			get
			{
				return sBandwidthContractUsage;
			}

			set
			{
				sBandwidthContractUsage = value;
			}
        }
    }
}
