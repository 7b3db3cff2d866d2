using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS bond status data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASBondStatus : INASBondStatus, IDTOObject
    {
        /// <summary>
        /// The bonding mode is stored as text read from the log; nothing here checks it against the
        /// interface entries.
        /// </summary>
        private string mBondingMode;
        private List<InterfaceBondStatusDTO> mInterfaceBondStatus;
        /// <summary>
        /// Initializes the NASBondStatus
        /// </summary>
        public NASBondStatus()
        {
            this.mBondingMode = string.Empty;
            this.mInterfaceBondStatus = new List<InterfaceBondStatusDTO>();
        }

        /// <summary>
        /// Gets and Sets the BondingMode
        /// </summary>
        public string BondingMode
        {
            get { return this.mBondingMode; }
            set { this.mBondingMode = value; }
        }
        /// <summary>
        /// Gets and Sets the InterfaceBondStatus
        /// </summary>
        [XmlArrayItem("BondStatus"), XmlArray("Interfaces")]
        public List<InterfaceBondStatusDTO> InterfaceBondStatus
        {
            get { return this.mInterfaceBondStatus; }
            set { this.mInterfaceBondStatus = value; }
        }
    }
}
