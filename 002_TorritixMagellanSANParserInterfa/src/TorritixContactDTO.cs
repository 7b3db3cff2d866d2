using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// TorritixContactDTO represents the TorritixContactDTO Class, having Data Transfer Methods defined.
    /// </summary>
    [Serializable]
    public sealed class TorritixContactDTO
        : ITorritixContactDTO, IDTOObject
    {
        /// <summary>
        /// TorritixContactDTO Constructor.
        /// Initializes the Private Class to the default values.
        /// </summary>
        public TorritixContactDTO()
        {
            // Every field starts as "Unknown", so a contact record that is only partly filled
            // still serialises each field with text.
            m_strPosition = "Unknown";
            m_strName = "Unknown";
            m_strEmail = "Unknown";
            m_strBadgeNumber = "Unknown";
            m_strPersonID = "Unknown";
            m_strPhone = "Unknown";
            m_strType1 = "Unknown";
            m_strAltPhone = "Unknown";
            m_strType2 = "Unknown";
        }

        /// <summary>
        /// Gets/ Sets the property AltPhone of the TorritixContactDTO Class.
        /// </summary>
        public string AltPhone
        {
            get
            {
                return m_strAltPhone;
            }
            set
            {
                m_strAltPhone = value;
            }
        }

        /// <summary>
        /// Gets/ Sets the property BadgeNumber of the TorritixContactDTO Class.
        /// </summary>
        public string BadgeNumber
        {
            get
            {
                return m_strBadgeNumber;
            }
            set
            {
                m_strBadgeNumber = value;
            }
        }

        /// <summary>
        /// Gets/ Sets the property Email of the TorritixContactDTO Class.
        /// </summary>
        public string Email
        {
            get
            {
                return m_strEmail;
            }
            set
            {
                m_strEmail = value;
            }
        }

        /// <summary>
        /// Gets/ Sets the property Name of the TorritixContactDTO Class.
        /// </summary>
        public string Name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }


        /// <summary>
        /// Gets/ Sets the property PersonID of the TorritixContactDTO Class.
        /// </summary>
        public string PersonID
        {
            get
            {
                return m_strPersonID;
            }
            set
            {
                m_strPersonID = value;
            }
        }

        /// <summary>
        /// Gets/ Sets the property Phone of the TorritixContactDTO Class.
        /// </summary>
        public string Phone
        {
            get
            {
                return m_strPhone;
            }
            set
            {
                m_strPhone = value;
            }
        }

        /// <summary>
        /// Gets/ Sets the property Position of the TorritixContactDTO Class.
        /// </summary>
        public string Position
        {
            get
            {
                return m_strPosition;
            }
            set
            {
                m_strPosition = value;
            }
        }

        /// <summary>
        /// Gets/ Sets the property Type1 of the TorritixContactDTO Class.
        /// </summary>
        public string Type1
        {
            get
            {
                return m_strType1;
            }
            set
            {
                m_strType1 = value;
            }
        }

        /// <summary>
        /// Gets/ Sets the property Type2 of the TorritixContactDTO Class.
        /// </summary>
        public string Type2
        {
            get
            {
                return m_strType2;
            }
            set
            {
                m_strType2 = value;
            }
        }

        /// <summary>
        /// Each contact field is plain text, stored as given, with no check on format.
        /// </summary>
        private string m_strAltPhone;
        private string m_strBadgeNumber;
        private string m_strEmail;
        private string m_strName;
        private string m_strPersonID;
        private string m_strPhone;
        private string m_strPosition;
        private string m_strType1;
        private string m_strType2;
    }
}
