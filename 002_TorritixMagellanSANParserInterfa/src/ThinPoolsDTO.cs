/*
 * Holds the state of one thin pool as a serializable data object: scalar identity, capacity and
 * operation fields, plus four child collections of disk pool keys, RAID groups, thin LUs and
 * internal LUNs. The constructor gives every field a sentinel, so a freshly built object reads as
 * unknown rather than zero, and callers then set properties one by one. No property validates or
 * derives anything; each getter and setter reads or writes its backing field directly. The XML
 * attributes on the collection properties fix the element names used when the object goes through
 * XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Serializable lets runtime serializers copy the private fields, the four lists included, so
    /// every element type held in them has to be serializable as well or serializing a populated
    /// pool fails.
    /// </summary>
    [Serializable]
    public sealed class ThinPoolsDTO : IThinPoolsDTO, IDTOObject
    {
        #region "Declarations"
        string m_strKey;
        string m_strName;
        int m_intID;
        int m_intRAIDType;
        string m_strLibraryName;
        long m_longCreationTime;
        int m_intState;
        string m_strStatus;
        long m_longRawCapacity;
        long m_longUserCapacity;
        long m_longAllocatedCapacity;
        int m_intSharedCapAlertLevelPrcnt;
        int m_intActiveOperation;
        int m_intActiveOperationState;
        int m_intActiveOperationCompletePrcnt;
        bool m_boolIsFaulted;
        List<DiskPoolKeysDTO> m_oDiskPoolKeys;
        List<RAIDGroupsDTO> m_oRaidGroups;
        List<ThinLUsDTO> m_oThinLUs;
        List<InternalLUNsDTO> m_oInternalLUNs;
        #endregion "Declarations"

        #region Constructors
        /// <summary>
        /// XmlSerializer also calls this parameterless constructor, so a deserialized pool starts
        /// from the same sentinels and any element absent from the XML keeps its sentinel value.
        /// </summary>
        public ThinPoolsDTO()
        {
            // The text Unknown marks a string that was never filled in.
            m_strKey = "Unknown";
            m_strName = "Unknown";
            // -1 marks an unset number, which keeps a reported zero, for example a pool with 0
            // allocated capacity, distinct from a value never read.
            m_intID = -1;
            m_intRAIDType = -1;
            m_strLibraryName = "Unknown";
            m_longCreationTime = -1;
            m_intState = -1;
            m_strStatus = "Unknown";
            m_longRawCapacity = -1;
            m_longUserCapacity = -1;
            m_longAllocatedCapacity = -1;
            m_intSharedCapAlertLevelPrcnt = -1;
            m_intActiveOperation = -1;
            m_intActiveOperationState = -1;
            m_intActiveOperationCompletePrcnt = -1;
            // A bool has no sentinel, so an unset pool reads as not faulted, the same as a pool
            // reported healthy.
            m_boolIsFaulted = false;
            // The lists start empty rather than null, so callers can Add to them or loop over them
            // straight after construction.
            m_oDiskPoolKeys = new List<DiskPoolKeysDTO>();
            m_oRaidGroups = new List<RAIDGroupsDTO>();
            m_oThinLUs = new List<ThinLUsDTO>();
            m_oInternalLUNs = new List<InternalLUNsDTO>();
        }
        #endregion Constructors

        #region Properties
        public string Key
        {
            get
            {
                return m_strKey;
            }
            set
            {
                m_strKey = value;
            }
        }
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
        public int ID
        {
            get
            {
                return m_intID;
            }
            set
            {
                m_intID = value;
            }
        }
        public int RAIDType
        {
            get
            {
                return m_intRAIDType;
            }
            set
            {
                m_intRAIDType = value;
            }
        }
        public string LibraryName
        {
            get
            {
                return m_strLibraryName;
            }
            set
            {
                m_strLibraryName = value;
            }
        }
        public Int64 CreationTime
        {
            get
            {
                return m_longCreationTime;
            }
            set
            {
                m_longCreationTime = value;
            }
        }
        public int State
        {
            get
            {
                return m_intState;
            }
            set
            {
                m_intState = value;
            }
        }
        public string Status
        {
            get
            {
                return m_strStatus;
            }
            set
            {
                m_strStatus = value;
            }
        }
        public Int64 RawCapacity
        {
            get
            {
                return m_longRawCapacity;
            }
            set
            {
                m_longRawCapacity = value;
            }
        }
        public Int64 UserCapacity
        {
            get
            {
                return m_longUserCapacity;
            }
            set
            {
                m_longUserCapacity = value;
            }
        }
        public Int64 AllocatedCapacity
        {
            get
            {
                return m_longAllocatedCapacity;
            }
            set
            {
                m_longAllocatedCapacity = value;
            }
        }
        /// <summary>
        /// The percent fields accept any int; nothing limits them to 0 through 100, and -1 still
        /// means unset.
        /// </summary>
        public int SharedCapAlertLevelPrcnt
        {
            get
            {
                return m_intSharedCapAlertLevelPrcnt;
            }
            set
            {
                m_intSharedCapAlertLevelPrcnt = value;
            }
        }
        public int ActiveOperation
        {
            get
            {
                return m_intActiveOperation;
            }
            set
            {
                m_intActiveOperation = value;
            }
        }
        public int ActiveOperationState
        {
            get
            {
                return m_intActiveOperationState;
            }
            set
            {
                m_intActiveOperationState = value;
            }
        }
        public int ActiveOperationCompletePrcnt
        {
            get
            {
                return m_intActiveOperationCompletePrcnt;
            }
            set
            {
                m_intActiveOperationCompletePrcnt = value;
            }
        }
        public bool IsFaulted
        {
            get
            {
                return m_boolIsFaulted;
            }
            set
            {
                m_boolIsFaulted = value;
            }
        }
        /// <summary>
        /// Serializes as a DiskPoolKeys element with one DiskPool child per entry; changing either
        /// name changes the XML layout that readers of saved documents expect.
        /// </summary>
        [XmlArray("DiskPoolKeys")]
        [XmlArrayItem("DiskPool")]
        public List<DiskPoolKeysDTO> DiskPoolKeys
        {
            get
            {
                return m_oDiskPoolKeys;
            }
            // The setter keeps the caller's list reference as is, so later changes to that list
            // show through this object, and assigning null replaces the empty default.
            set
            {
                m_oDiskPoolKeys = value;
            }
        }
        /// <summary>
        /// Serializes as a RAIDGroups element holding one RAIDGroup child per entry.
        /// </summary>
        [XmlArray("RAIDGroups")]
        [XmlArrayItem("RAIDGroup")]
        public List<RAIDGroupsDTO> RAIDGroups
        {
            get
            {
                return m_oRaidGroups;
            }
            set
            {
                m_oRaidGroups = value;
            }
        }        
        /// <summary>
        /// Serializes as a ThinLUs element holding one ThinLU child per entry.
        /// </summary>
        [XmlArray("ThinLUs")]
        [XmlArrayItem("ThinLU")]
        public List<ThinLUsDTO> ThinLUs
        {
            get
            {
                return m_oThinLUs;
            }
            set
            {
                m_oThinLUs = value;
            }
        }
        /// <summary>
        /// Serializes as an InternalLUNs element holding one InternalLUN child per entry.
        /// </summary>
        [XmlArray("InternalLUNs")]
        [XmlArrayItem("InternalLUN")]
        public List<InternalLUNsDTO> InternalLUNs
        {
            get
            {
                return m_oInternalLUNs;
            }
            set
            {
                m_oInternalLUNs = value;
            }
        }
        #endregion Properties
    }
}
