/*
 * Represents one row of a Force10 ETS table, holding the TCGrp, Priority, Bandwidth and TSA values
 * as strings that start empty. Rows live in the ETSDATA list of Force10DCBETSDTO and are written
 * as TCGroup elements.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable class containing properties of force10 ets table
    /// </summary>
    [Serializable()]
    public sealed class Force10ETSTableDTO : IDTOObject
    {
        private string m_TCGrp;
        private string m_Priority;
        private string m_Bandwidth;
        private string m_TSA;

        public Force10ETSTableDTO()
        {
            this.m_TCGrp = string.Empty;
            this.m_Priority = string.Empty;
            this.m_Bandwidth = string.Empty;
            this.m_TSA = string.Empty;
        }

        /// <summary>
        /// Gets/Sets TCGrp 
        /// </summary>
        public string TCGrp
        {
            get { return this.m_TCGrp; }
            set { this.m_TCGrp = value; }
        }

        /// <summary>
        /// Gets/Sets Priority
        /// </summary>
        public string Priority
        {
            get { return this.m_Priority; }
            set { this.m_Priority = value; }
        }

        /// <summary>
        /// Gets/Sets Bandwidth
        /// </summary>
        public string Bandwidth
        {
            // Bandwidth is stored as text without parsing, so summing it across rows needs
            // conversion by the caller, and an empty value means it was never set.
            get { return this.m_Bandwidth; }
            set { this.m_Bandwidth = value; }
        }

        /// <summary>
        /// Gets/Sets TSA
        /// </summary>
        public string TSA
        {
            get { return this.m_TSA; }
            set { this.m_TSA = value; }
        }
    }
}
