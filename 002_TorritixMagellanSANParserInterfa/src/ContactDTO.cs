/*
 * Carries one contact person: name, title, email, a main and an alternate phone number each with a
 * type label, a numeric id, and an optional PowerLinkAccountDTO link. Three constructors build it.
 * The parameterless one fills every string with "Unknown" and the id with -1. The other two take
 * the values directly. The account link starts null in all three and is set only through the
 * PowerLinkAccount property.
 */
namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public sealed class ContactDTO : IContactDTO, IDTOObject
    {
        int m_intUniqueId;
        PowerLinkAccountDTO m_PowerLinkAccount;

        string m_strName;
        string m_strTitle;
        string m_strEmail;
        string m_strNumber;
        string m_strType;
        string m_strAltNumber;
        string m_strAltType;

        public ContactDTO()
        {
            // The id starts at -1 here, so code testing for an unset id must use -1 for contacts
            // built this way.
            m_intUniqueId = -1;
            m_strName = "Unknown";
            m_strTitle = "Unknown";
            m_strEmail = "Unknown";
            m_strNumber = "Unknown";
            m_strType = "Unknown";
            m_strAltNumber = "Unknown";
            m_strAltType = "Unknown";
            m_PowerLinkAccount = null;
        }

        /// <summary>
        /// This overload never assigns m_intUniqueId, so UniqueId comes out as the int default 0,
        /// not -1. Strings are stored as passed, so a null argument stays null instead of becoming
        /// "Unknown".
        /// </summary>
        public ContactDTO(string Name, string Title, string Email, string Number, string Type, string AltNumber, string AltType)
        {
            m_strName = Name;
            m_strTitle = Title;
            m_strEmail = Email;
            m_strNumber = Number;
            m_strType = Type;
            m_strAltNumber = AltNumber;
            m_strAltType = AltType;
            m_PowerLinkAccount = null;
        }

        /// <summary>
        /// Same as the overload above but also takes the id, for a contact that already has one.
        /// </summary>
        public ContactDTO(int UniqueId, string Name, string Title, string Email, string Number, string Type, string AltNumber, string AltType)
        {
            m_intUniqueId = UniqueId;
            m_strName = Name;
            m_strTitle = Title;
            m_strEmail = Email;
            m_strNumber = Number;
            m_strType = Type;
            m_strAltNumber = AltNumber;
            m_strAltType = AltType;
            m_PowerLinkAccount = null;
        }

        #region "properties"

        public string AltNumber
        {
            get { return m_strAltNumber; }
            set { m_strAltNumber = value; }
        }

        public string AltType
        {
            get { return m_strAltType; }
            set { m_strAltType = value; }
        }

        public string Email
        {
            get { return m_strEmail; }
            set { m_strEmail = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public string Number
        {
            get { return m_strNumber; }
            set { m_strNumber = value; }
        }

        /// <summary>
        /// No constructor sets this, so it is null until assigned and callers must check before
        /// reading through it.
        /// </summary>
        public PowerLinkAccountDTO PowerLinkAccount
        {
            get { return m_PowerLinkAccount; }
            set { m_PowerLinkAccount = value; }
        }

        public string Title
        {
            get { return m_strTitle; }
            set { m_strTitle = value; }
        }

        public string Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        public int UniqueId
        {
            get { return m_intUniqueId; }
            set { m_intUniqueId = value; }
        }

        #endregion 
    }
}
