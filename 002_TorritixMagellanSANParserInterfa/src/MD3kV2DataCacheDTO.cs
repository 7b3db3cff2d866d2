using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This class implements all the functionalities required to define the attributes of a data cache - Foundation for MD Series
    /// </summary>
    [Serializable]
    public sealed class MD3kV2DataCacheDTO:IMD3kV2DataCacheDTO, IDTOObject
    {
        #region Private Members

        /// <summary>
        /// Both values are strings despite the field prefix, and they carry the units of the source
        /// text.
        /// </summary>
        private string m_iTotalPresent;
        private string m_iTotalUsed;              

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MD3kV2DataCacheDTO()
        {
            // The "unknown" defaults mark cache figures absent from the data.
            m_iTotalPresent = "unknown";            
            m_iTotalUsed = "unknown";            
        }

        #endregion

        #region IMD3kV2DataCacheDTO Implementation

        /// <summary>
        /// Gets/Sets  the Present capcity of the Data Cache
        /// </summary>
        public string TotalPresent
        {
            // Used and present amounts are not checked against each other here.
            get{
                return m_iTotalPresent;
            }
            set{
                m_iTotalPresent = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Used capacity of the Data Cache
        /// </summary>
        public string TotalUsed
        {
            get{
                return m_iTotalUsed;
            }
            set{
                m_iTotalUsed = value;
            }
        }                       
        
        #endregion
    }
}
