/*
 * Holds one cache LUN's figures as a plain serializable record: a LUN number, a percent-used value
 * kept as text and an untyped list of cache LUNs. Fields start at -1 or "Unknown", so an unfilled
 * value can be told apart from parsed data.
 */
using System;
using System.Collections;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Represents a cache LUN's data for the RENRILIO storage platform.
    /// </summary>
    [Serializable()]
    public sealed class SnapCacheDataDTO : ISnapCacheDataDTO, IDTOObject
    {
        #region Private Member Variables
                private ArrayList               m_alCacheLuns;
        private int                     m_iLun;
        private String                  m_strPercentUsed;        
        #endregion

        #region Constructors
        /// <summary>
        /// default constructor.
        /// </summary>
        public SnapCacheDataDTO()
        {
            // -1 marks the LUN as not yet set; test for it before using the number.
            m_iLun          = -1;
            m_alCacheLuns   = new ArrayList();        
            m_strPercentUsed = "Unknown";        
        }
        #endregion        

        #region Public Properties
        /// <summary>
        /// With no name given, XmlArray writes the list inside an element named CacheLuns; the item
        /// type is not fixed by the code.
        /// </summary>
        [System.Xml.Serialization.XmlArray]
        public ArrayList CacheLuns
        {
            get { return m_alCacheLuns; }
            set { m_alCacheLuns = value; }
        }

        public int Lun
        {
            get { return m_iLun; }
            set { m_iLun = value; }
        }

        public String PercentUsed
        {
            get { return m_strPercentUsed; }
            set { m_strPercentUsed = value; }
        }
        #endregion
    }
}
