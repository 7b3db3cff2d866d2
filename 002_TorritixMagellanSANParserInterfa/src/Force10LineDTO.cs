using System;
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Class contains all the properties related to the Force10 Line configuration
    /// </summary>
    public class Force10LineDTO : IDTOObject
    {
        #region Public Constructors
        /// <summary>
        /// One line configuration entry. ExecTimeout is kept as the raw text rather than a number.
        /// </summary>
        public Force10LineDTO()
        {
            this.Type = string.Empty;
            this.ExecTimeout = string.Empty;
        }
        #endregion

        #region Public Instance Properties
        private string m_strType;
        /// <summary>
        /// Gets or Sets the Type of Force 10 switch/router line configuration
        /// </summary>
        public string Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        private string m_strExecTimeout;
        /// <summary>
        /// Gets or Sets the ExecTimeout of Force 10 switch/router line configuration
        /// </summary>
        public string ExecTimeout
        {
            get { return m_strExecTimeout; }
            set { m_strExecTimeout = value; }
        }
        #endregion
    }
}
