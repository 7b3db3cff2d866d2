/*
 * Holds SNMP settings: an agent-enabled flag and a list of trap destinations, each with an index,
 * an enabled flag and a destination address. Both enabled flags are converted in their setters, so
 * the stored text is "Yes" or "No" once set, while a fresh object reads as an empty string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	#region VRTXSNMPDTO
	/// <summary>
	/// VRTXSNMPDTO class.
	/// </summary>
	public class VRTXSNMPDTO:IDTOObject
	{
        #region Private Variables
        private string mSNMPAgentEnabled;
        private List<VRTXSNMPTrapDTO> mSNMPTraps;
        #endregion

        #region Constructor
		/// <summary>
		/// VRTXSNMPDTO constructor.
		/// </summary>
		public VRTXSNMPDTO()
		{
			mSNMPAgentEnabled = string.Empty;
            // The trap list starts empty and is returned live; callers add items to it, and XML
            // writes it as SNMPTraps/SNMPTrap.
            mSNMPTraps = new List<VRTXSNMPTrapDTO>();
		}
        #endregion

        #region Public Properties
        /// <summary>
        /// SNMPAgentEnabled property.
        /// </summary>
        public string SNMPAgentEnabled
        {
            get
            {
                return mSNMPAgentEnabled;
            }

            set
            {
                // Only the exact string "1" becomes "Yes"; "0", "true", null and any other value,
                // "Yes" included, store "No".
                if (value == "1")
                    mSNMPAgentEnabled = "Yes";
                else
                    mSNMPAgentEnabled = "No";
            }
        }

        /// <summary>
        /// SNMPTraps Collection.
        /// </summary>
        [XmlArray("SNMPTraps")]
        [XmlArrayItem("SNMPTrap")]
        public List<VRTXSNMPTrapDTO> SNMPTraps
        {
            get
            {
                return mSNMPTraps;
            }
            set
            {
                mSNMPTraps = value;
            }
        }
        #endregion
    }
	#endregion

	#region VRTXSNMPTrapDTO
	/// <summary>
    /// VRTXSNMPTrapDTO class.
	/// </summary>
    public class VRTXSNMPTrapDTO : IDTOObject
	{
        #region Private Variables
        private string mIndex;
        private string mEnabled;
        private string mDestinationIPAddress;
        #endregion

        #region Constructor
        /// <summary>
        /// VRTXSNMPTrapDTO constructor.
        /// </summary>
        public VRTXSNMPTrapDTO()
		{
			// Index and the address are stored as given. Enabled starts empty and becomes "Yes" or
			// "No" only through its setter.
			mIndex = string.Empty;
			mEnabled = string.Empty;
			mDestinationIPAddress = string.Empty;
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// Index property.
		/// </summary>
		public string Index
		{
			get
			{
				return mIndex;
			}
			set
			{
				mIndex = value;
			}
		}

		/// <summary>
		/// Enabled property.
		/// </summary>
		public string Enabled
		{
			get
			{
				return mEnabled;
			}
			set
			{
				// Uses the same mapping as SNMPAgentEnabled: "1" gives "Yes", and anything else
				// gives "No".
				if(value == "1")
					mEnabled = "Yes";
				else
					mEnabled = "No";
			}
		}


		/// <summary>
		/// DestinationIPAddress property.
		/// </summary>
		public string DestinationIPAddress
		{
			get
			{
				return mDestinationIPAddress;
			}
			set
			{
				mDestinationIPAddress = value;
			}
		}
        #endregion
    }
	#endregion
}
