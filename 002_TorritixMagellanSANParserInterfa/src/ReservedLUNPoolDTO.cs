/*
 * Describes a reserved LUN pool as a set of settable values: text figures default to "Unknown",
 * the two counts default to -1, and the two ArrayList collections start empty. The TypeConverter
 * attribute lets a property editor such as a PropertyGrid expand an instance into its properties.
 * The XmlArray attributes make XmlSerializer write each list as a wrapper element with one child
 * per item. No property validates or derives anything, so counts and list contents stay
 * independent unless the code filling them keeps them in step.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class ReservedLUNPoolDTO : IReservedLUNPoolDTO, IDTOObject
    {
        #region Private field declaration
        /// <summary>
        /// -1 lies outside any real count, which can be 0. Neither count is computed from the
        /// lists, so an empty UnallocatedLUNs can sit beside an UnallocatedLUNCount of 5.
        /// </summary>
        private int m_iTotalLUNCount;
        private int m_iUnallocatedLUNCount;
        private ArrayList m_oAllocatedLUNs;
        private ArrayList m_oUnallocatedLUNs;
        private string m_strArrayName;
        private string m_strChunkSize;
        private string m_strPercentUsed;
        private string m_strSerialNumber;
        private string m_strSP;
        private string m_strTotalSize;
        private string m_strUnallocatedGB;
        private string m_strUsedLUNPoolGB;
        #endregion

        #region Constructor methods for ReservedLUNPoolDTO
        public ReservedLUNPoolDTO()
        {
            #region Initialize Private Fields
            m_strChunkSize = "Unknown";
            m_strTotalSize = "Unknown";
            m_strUnallocatedGB = "Unknown";
            m_strUsedLUNPoolGB = "Unknown";
            m_strPercentUsed = "Unknown";
            m_strSerialNumber = "Unknown";
            m_strSP = "Unknown";
            m_strArrayName = "Unknown";
            m_iTotalLUNCount = -1;
            m_iUnallocatedLUNCount = -1;
            // The lists are created here so callers can Add to them at once. The getters return
            // these same instances, so adding through a property changes this object.
            m_oUnallocatedLUNs = new ArrayList();
            m_oAllocatedLUNs = new ArrayList();
            #endregion
        }

        #endregion

        #region Property definition for ReservedLUNPoolDTO
        [XmlArray]
        public ArrayList AllocatedLUNs
        {
            get { return m_oAllocatedLUNs; }
            // Assigning replaces the list wholesale and accepts null; after that, any Add through
            // the getter throws NullReferenceException.
            set { m_oAllocatedLUNs = value; }
        }

        public string ArrayName
        {
            get { return m_strArrayName; }
            set { m_strArrayName = value; }
        }

        public string ChunkSize
        {
            get { return m_strChunkSize; }
            set { m_strChunkSize = value; }
        }

        public string PercentUsed
        {
            get { return m_strPercentUsed; }
            set { m_strPercentUsed = value; }
        }

        public string SerialNumber
        {
            get { return m_strSerialNumber; }
            set { m_strSerialNumber = value; }
        }

        public string SP
        {
            get { return m_strSP; }
            set { m_strSP = value; }
        }

        public int TotalLUNCount
        {
            get { return m_iTotalLUNCount; }
            set { m_iTotalLUNCount = value; }
        }

        public string TotalSize
        {
            get { return m_strTotalSize; }
            set { m_strTotalSize = value; }
        }

        public string UnallocatedGB
        {
            get { return m_strUnallocatedGB; }
            set { m_strUnallocatedGB = value; }
        }

        public int UnallocatedLUNCount
        {
            get { return m_iUnallocatedLUNCount; }
            set { m_iUnallocatedLUNCount = value; }
        }

        [XmlArray]
        public ArrayList UnallocatedLUNs
        {
            get { return m_oUnallocatedLUNs; }
            set { m_oUnallocatedLUNs = value; }
        }

        public string UsedLUNPoolGB
        {
            get { return m_strUsedLUNPoolGB; }
            set { m_strUsedLUNPoolGB = value; }
        }
        #endregion
    }
}
