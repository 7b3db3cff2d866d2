/*
 * Carries one Fibre Channel zone entry as three string properties: an alias name, a port ID and a
 * WWN. The class declares no constructor, so all three start null and XmlSerializer leaves any
 * unset one out of the output. It also carries no Serializable attribute.
 */
namespace Torritix.Magellan.SANParserInterface
{
    #region namespace(s)


    #endregion
    
    #region class(es)

    /// <summary>  
    /// Class representing FC zone information to be sent to Infoserver.  
    /// </summary> 
    public class FCZoneDTO : IFCZoneDTO
    {
        #region field(s)

        /// <summary>
        /// Each value is stored exactly as given; no format check is applied to the WWN or the port
        /// ID.
        /// </summary>
        private string m_sAliasName;
        private string m_sPortID;
        private string m_sWWN;

        #endregion field(s)
        
        #region method(s)
        #region Public

        /// <summary>
        /// Alias name
        /// </summary>        
        public string AliasName
        {
            get
            {
                return m_sAliasName;
            }
            set
            {
                m_sAliasName = value;
            }
        }

        /// <summary>
        /// Port ID
        /// </summary>        
        public string PortID
        {
            get
            {
                return m_sPortID;
            }
            set
            {
                m_sPortID = value;
            }
        }

        /// <summary>
        /// WWN
        /// </summary>        
        public string WWN
        {
            get
            {
                return m_sWWN;
            }
            set
            {
                m_sWWN = value;
            }
        }
        #endregion Public
        #endregion method(s)

    }
    #endregion class(es)

}
