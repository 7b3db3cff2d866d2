/*
 * Holds one pool's key and name as a serializable object with plain get/set properties. The
 * constructor sets both to "Unknown", so a new object returns no null until a caller assigns one.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class DThinPoolsDTO : IDThinPoolsDTO, IDTOObject
    {
        string m_strKey;
        string m_strName;


        /// <summary>
        /// Instantiates a DThinPoolsDTO object.
        /// </summary>
		public DThinPoolsDTO()
        {
            m_strKey = "Unknown";
            m_strName = "Unknown";

        }

        #region IDThinPoolsDTO Members
        /// <summary>Gets/sets the Dthin pool key.</summary>
        public string Key
        {
            get
            {
                return m_strKey;
            }
            set
            {
                // Stores the value as given; null or empty keys are not rejected.
                m_strKey = value;
            }
        }

        /// <summary>Gets/sets the Dthin pool name.</summary>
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
        #endregion
    }
}
