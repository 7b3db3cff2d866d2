/*
 * Holds one switch port's record as ten plain strings, one property per value, with no parsing or
 * validation. A parser fills it through the setters, and it is passed around as an IDTOObject like
 * the other transfer objects.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class Force10SwitchLacpPortsDTO : IDTOObject
    {
        /// <summary>
        /// Sets all ten properties to string.Empty through their setters, so reading any property
        /// before it is filled gives an empty string, not null.
        /// </summary>
        public Force10SwitchLacpPortsDTO()
        {
            
            PortNumber = string.Empty;
            PortState = string.Empty;
            LACPState = string.Empty;
            PortMode = string.Empty;
            PortActorAdminState = string.Empty;
            PortActorAdminKey = string.Empty;
            PortActorAdminPriority = string.Empty;
            PortOperState = string.Empty;
            PortOperKey = string.Empty;
            PortOperPriority = string.Empty;
            
        }

        #region Private variables

        /// <summary>
        /// These backing fields are reached only through the properties below. None of them is null
        /// unless a caller assigns null.
        /// </summary>
        private string m_strPortNumber;
        private string m_strPortState;
        private string m_strLACPState;
        private string m_strPortMode;
        private string m_strPortActorAdminState;
        private string m_strPortActorAdminKey;
        private string m_strPortActorAdminPriority;
        private string m_strPortOperState;
        private string m_strPortOperKey;
        private string m_strPortOperPriority;

        #endregion
        #region public variables

        public string PortNumber
        {
            get { return m_strPortNumber; }
            set { m_strPortNumber = value; }
        }

        public string PortState
        {
            get { return m_strPortState; }
            set { m_strPortState = value; }
        }

        public string LACPState
        {
            get { return m_strLACPState; }
            set { m_strLACPState = value; }
        }

        public string PortMode
        {
            get { return m_strPortMode; }
            set { m_strPortMode = value; }
        }

        public string PortActorAdminState
        {
            get { return m_strPortActorAdminState; }
            set { m_strPortActorAdminState = value; }
        }

        /// <summary>
        /// Key and priority values are kept as the exact text given. To compare or sort them as
        /// numbers, parse them first: as strings, "10" sorts before "9".
        /// </summary>
        public string PortActorAdminKey
        {
            get { return m_strPortActorAdminKey; }
            set { m_strPortActorAdminKey = value; }
        }

        public string PortActorAdminPriority
        {
            get { return m_strPortActorAdminPriority; }
            set { m_strPortActorAdminPriority = value; }
        }

        /// <summary>
        /// The Oper fields match the ActorAdmin fields one for one (state, key, priority). Each is
        /// stored on its own, and nothing checks that the two sets agree.
        /// </summary>
        public string PortOperState
        {
            get { return m_strPortOperState; }
            set { m_strPortOperState = value; }
        }

        public string PortOperKey
        {
            get { return m_strPortOperKey; }
            set { m_strPortOperKey = value; }
        }

        public string PortOperPriority
        {
            get { return m_strPortOperPriority; }
            set { m_strPortOperPriority = value; }
        }

        #endregion
    }
}
