namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Class to hold information about FC switch-ports
    /// </summary>
    public class FCSwitchPortDTO : IFCSwitchPortDTO, IDTOObject
    {
        /// <summary>
        /// Variable to hold port ID information, ex: 00 or 01
        /// </summary>
        private string m_sPortID;

        /// <summary>
        /// Variable to hold WWN
        /// </summary>
        private string m_sWWN;

        /// <summary>
        /// Variable to hold State, ex: Active
        /// </summary>
        private string m_sState;


        #region IFCSwitchPortDTO Members

        /// <summary>
        /// Gets and Sets the Port ID of the switch
        /// </summary>
        public string PortID
        {
            // No constructor, so port ID, WWN and state all stay null until the reader sets them.
            get
            {
                return m_sPortID;
            }
            // Port ID text such as "00" keeps its leading zero because it is never parsed as a
            // number.
            set
            {
                m_sPortID = value;
            }
        }


        /// <summary>
        /// Gets and Sets the WWN of the switch
        /// </summary>
        public string WWN
        {
            // WWN is stored as read, with no format check.
            get
            {
                return m_sWWN;
            }
            set
            {
                m_sWWN = value;
            }
        }
        

        /// <summary>
        /// Gets and Sets the State of the switch port
        /// </summary>
        public string State
        {
            // State is free text such as "Active", not a fixed set of values.
            get
            {
                return m_sState;
            }
            set
            {
                m_sState = value;
            }
        }

        #endregion

    }
}
