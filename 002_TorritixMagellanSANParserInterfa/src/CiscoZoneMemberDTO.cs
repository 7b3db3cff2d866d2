using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// A zone member identified by alias and port WWN. Either may stay empty when the collection
    /// supplies only one.
    /// </summary>
    [Serializable]
    public sealed class CiscoZoneMemberDTO : ICiscoZoneMemberDTO
    {
        #region Initialization

        /// <summary>
        /// Instantiates the instance
        /// </summary>
        public CiscoZoneMemberDTO()
        {
            m_strAlias = String.Empty;
            m_strPWWN = String.Empty;
        }

        #endregion

        #region Interface Properties

        private string m_strAlias;
        /// <summary>
        /// gets or sets the alias name of the zone member
        /// </summary>
        public string Alias 
        {
            get
            {
                return this.m_strAlias;
            }
            set
            {
                this.m_strAlias = value;
            }
        }

        private string m_strPWWN;
        /// <summary>
        /// gets or sets the pwwn of the zone member
        /// </summary>
        public string PWWN 
        {
            get
            {
                return this.m_strPWWN;
            }
            set
            {
                this.m_strPWWN = value;
            }
        }
        #endregion
    }
}
