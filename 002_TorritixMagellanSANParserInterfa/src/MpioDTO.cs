#region Using Directives

using System;
using System.Xml.Serialization;
using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This class represents the EMPL packet Data structure
    /// </summary>
    [Serializable]
    public sealed class MpioDTO
        : IMpioDTO, IDTOObject
    {      

        /// <summary>
        /// Gets and sets the Data value of property MaxConPerMember.
        /// </summary>
        public int MaxConPerMember
        {
            get
            {
                return mintMaxConPerMember;
            }
            set
            {
                mintMaxConPerMember = value;
            }
        }

        /// <summary>
        /// Gets and sets the Data value of property MaxDevicesPerMPIOSession.
        /// </summary>
        public int MaxDevicesPerMPIOSession
        {
            get
            {
                return mintMaxDevicesPerMPIOSession;
            }
            set
            {
                mintMaxDevicesPerMPIOSession = value;
            }
        }

        /// <summary>
        /// Gets and sets the Data value of property MaxMpioSession.
        /// </summary>
        public int MaxMpioSession
        {
            get
            {
                return mintMaxMpioSession;
            }
            set
            {
                mintMaxMpioSession = value;
            }
        }

        /// <summary>
        /// Gets and sets the Data value of property UseMPIOForSnapshots.
        /// </summary>
        public string UseMPIOForSnapshots
        {
            get
            {
                return mstrUseMPIOForSnapshots;
            }
            set
            {
                mstrUseMPIOForSnapshots = value;
            }
        }
        /// <summary>
        /// Gets and sets the Data value of property UseIPv4.
        /// </summary>
        public string UseIPv4
        {
            get
            {
                return mstrUseIPv4;
            }
            set
            {
                mstrUseIPv4 = value;
            }
        }
 
        /// <summary>
        /// Gets and sets the Data value of property MinAdapterSpeed.
        /// </summary>
        public int MinAdapterSpeed
        {
            get
            {
                return mintMinAdapterSpeed;
            }
            set
            {
                mintMinAdapterSpeed = value;
            }
        }

        /// <summary>
        /// Gets and sets the Data value of property LoadBalanceType.
        /// </summary>
        public string LoadBalanceType
        {
            get
            {
                return mintLoadBalanceType;
            }
            set
            {
                mintLoadBalanceType = value;
            }
        }
 
        /// <summary>
        /// Gets and sets the Data value of property IOPerPath.
        /// </summary>
        public int IOPerPath
        {
            get
            {
                return mintIOPerPath;
            }
            set
            {
                mintIOPerPath = value;
            }
        }

        /// <summary>
        /// Gets and sets the Data value of property IscsiInitiator.
        /// </summary>
        public string IscsiInitiator
        {
            get
            {
                return mstrIscsiInitiator;
            }
            set
            {
                mstrIscsiInitiator = value;
            }
        }

        /// <summary>
        /// Gets and sets the Data value of the property GroupName.
        /// </summary>
        public string GroupName
        {
            get
            {
                return mstrGroupName;
            }
            set
            {
                mstrGroupName = value;
            }
        }

        /// <summary>
        /// Gets and sets the list of mpio groups available  of the DTO.
        /// </summary>
        [XmlArray(ElementName = "MPIOGroups"), XmlArrayItem(ElementName = "MPIOGroup")]
        public List<MPIOGroups> MPIOGroups
        {
            set
            {
                mMPIOGroups = value;
            }
            get
            {
                return mMPIOGroups;
            }
        }

        /// <summary>
        /// Gets and sets the Data value of the property GroupIP.
        /// </summary>
        public string GroupIP
        {
            get
            {
                return mstrGroupIP;
            }
            set
            {
                mstrGroupIP = value;
            }
        }
 
        /// <summary>
        /// Gets and sets the Data value of the property ChaPDiscovery.
        /// </summary>
        public string ChaPDiscovery
        {
            get
            {
                return mstrChaPDiscovery;
            }
            set
            {
                mstrChaPDiscovery = value;
            }
        }
 
        /// <summary>
        /// Gets and sets the SubnetInclude List of the DTO.
        /// </summary>
        [XmlArray(ElementName = "SubnetIncludeDTO"), XmlArrayItem(ElementName = "SubnetInclude")]
        public List<SubnetDTO> SubnetInclude
        {
            set
            {
                mSubnetInclude = value;
            }
            get
            {
                return mSubnetInclude;
            }
        }

        /// <summary>
        /// Gets and sets the SubnetExclude List of the DTO.
        /// </summary>
        [XmlArray(ElementName = "SubnetExcludeDTO"), XmlArrayItem(ElementName = "SubnetExclude")]
        public List<SubnetDTO> SubnetExclude
        {
            set
            {
                mSubnetExclude = value;
            }
            get
            {
                return mSubnetExclude;
            }
        }

        /// <summary>
        /// Gets and sets the AutoLogin List of the DTO.
        /// </summary>
        [XmlArray(ElementName = "MPIOAutoLoginDTO"), XmlArrayItem(ElementName = "Ports")]
        public List<MPIOAutoLoginDTO> AutoLogin
        {
            set
            {
                mAutoLogin = value;
            }
            get
            {
                return mAutoLogin;
            }
        }

        /// <summary>
        /// Constructor to initialize all the object properties.
        /// </summary>
        public MpioDTO()
        {
            // -1 marks an integer setting that was not found in the report. "Unknown" does the
            // same for the text settings, so a real zero can be told apart from a missing value.
            mintMaxConPerMember = -1; 
            mintMaxDevicesPerMPIOSession = -1; 
            mintMaxMpioSession = -1; 
            mstrUseMPIOForSnapshots = "Unknown"; 
            mstrUseIPv4 = "Unknown"; 
            mintMinAdapterSpeed = -1;
            mintLoadBalanceType = "Unknown";
            mintIOPerPath = -1;
            mstrIscsiInitiator = "Unknown";
            // GroupName and GroupIP start as empty strings, not "Unknown", so callers need to test
            // for empty to spot a missing group.
            mstrGroupName = string.Empty;
            mstrGroupIP = string.Empty;
            mstrChaPDiscovery = "Unknown";
            // The four lists start empty so that the parser can append group, subnet and
            // auto-login entries without checking for null first.
            mMPIOGroups = new List<MPIOGroups>();
            mSubnetInclude = new List<SubnetDTO>();
            mSubnetExclude = new List<SubnetDTO>();
            mAutoLogin = new List<MPIOAutoLoginDTO>();
        }

        #region privatevariables
        private int mintMaxConPerMember;
        private int mintMaxDevicesPerMPIOSession;
        private int mintMaxMpioSession;
        private string mstrUseMPIOForSnapshots;
        private string mstrUseIPv4;
        private int mintMinAdapterSpeed;
        /// <summary>
        /// The "mint" prefix does not match the type: this field holds a string, the same as
        /// LoadBalanceType.
        /// </summary>
        private string mintLoadBalanceType;
        private int mintIOPerPath;
        private string mstrIscsiInitiator;
        private string mstrGroupName;
        private List<MPIOGroups> mMPIOGroups;
        private string mstrGroupIP;
        private string mstrChaPDiscovery;
        private List<SubnetDTO> mSubnetInclude;
        private List<SubnetDTO> mSubnetExclude;
        private List<MPIOAutoLoginDTO> mAutoLogin;

        #endregion
    }
}
