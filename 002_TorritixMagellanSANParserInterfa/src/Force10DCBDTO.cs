namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable class containing properties of force10 dcb details 
    /// </summary>
    [Serializable()]
    public sealed class Force10DCBDTO : IDTOObject
    {
        /// <summary>
        /// The null initializers are replaced in the constructor, so the lists are never null on a
        /// new object.
        /// </summary>
        private List<Force10DCBPFCDTO> m_oDCBPFC = null;
        private List<Force10DCBPortConfigurationDTO> m_oDCBPortConfig = null;
        private List<Force10DCBETSDTO> m_oDCBETS = null;

        /// <summary>
        /// All three lists start empty, so a switch with no DCB data writes three empty elements
        /// instead of none.
        /// </summary>
        public Force10DCBDTO()
        {
            this.m_oDCBPFC = new List<Force10DCBPFCDTO>();
            this.m_oDCBETS = new List<Force10DCBETSDTO>();
            this.m_oDCBPortConfig = new List<Force10DCBPortConfigurationDTO>();
        }

        /// <summary>
        /// Peroperty return force10 dcb PFC information
        /// </summary>
        [XmlArray("DCBPFC")]
        [XmlArrayItem("Interface")]
        public List<Force10DCBPFCDTO> Force10DCBPFC
        {
            get { return this.m_oDCBPFC; }
            set { this.m_oDCBPFC = value; }
        }

        /// <summary>
        /// Property return force10 dcb ETS information
        /// </summary>
        [XmlArray("DCBETS")]
        [XmlArrayItem("Port")]
        public List<Force10DCBETSDTO> Force10DCBETS
        {
            get { return this.m_oDCBETS; }
            set { this.m_oDCBETS = value; }
        }

        /// <summary>
        /// Property returns force10 dcb port configuration
        /// </summary>
        [XmlArray("DCBPortConfigurations")]
        [XmlArrayItem("Port")]
        public List<Force10DCBPortConfigurationDTO> Force10DCBPortConfigurations
        {
            get { return this.m_oDCBPortConfig; }
            set { this.m_oDCBPortConfig = value; }
        }
    }
}
