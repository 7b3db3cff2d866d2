// This file contains chassis mac address data transfer object.

using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region Classes - ChassisMacAddress

    /// <summary>
    /// Holds the name, type and presence of a chassis entry together with its BMC, NIC1 and NIC2
    /// MAC addresses, all as strings.
    /// </summary>
    [Serializable]
    public class ChassisMacAddress
    {

        #region Constructor

        /// <summary>
        /// Every field starts as the literal "unknown", so an entry that was never filled still
        /// serializes text in each element. A check for a missing value must compare against
        /// "unknown" rather than test for empty.
        /// </summary>
        public ChassisMacAddress()
        {
            name = "unknown";
            type = "unknown";
            presence = "unknown";
            bMCMacAddress = "unknown";
            nIC1MacAddress = "unknown";
            nIC2MacAddress = "unknown";

        }

        #endregion


        #region Member Varaiables
        private String name;          
        private String type;               
        private String presence;            
        private String bMCMacAddress;       
        private String nIC1MacAddress;     
        private String nIC2MacAddress;       
        #endregion

        #region Public Methods


        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public String Type
        {
            get { return type; }
            set { type = value; }
        }

        public String Presence
        {
            get { return presence; }
            set { presence = value; }
        }

        /// <summary>
        /// The three MAC addresses are independent strings with no format check.
        /// </summary>
        public String BMCMacAddress
        {
            get { return bMCMacAddress; }
            set { bMCMacAddress = value; }
        }

        public String NIC1MacAddress
        {
            get { return nIC1MacAddress; }
            set { nIC1MacAddress = value; }
        }

        public String NIC2MacAddress
        {
            get { return nIC2MacAddress; }
            set { nIC2MacAddress = value; }
        }

        #endregion
    }
    #endregion
}
