/*
 * Describes thin provisioning support and state as a serializable data object: driver details,
 * limits, current counts and the list of thin pools, each a ThinPoolsDTO carrying its own child
 * collections. The constructor sets sentinels (Unknown text, -1 numbers, false, an empty list) and
 * callers fill properties afterwards; every property is a plain pass-through to its field. Through
 * the ThinPools property this object sits at the top of a nested XML tree whose element names come
 * from the XmlArray attributes here and on ThinPoolsDTO.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ThinProvisioningDTO : IThinProvisioningDTO, IDTOObject
    {
        #region
        string m_strKey;
        string m_strDriverLibName;
        int m_intDriverVersion;
        int m_intDriverDebugLevel;
        int m_intDriverState;
        bool m_boolIsThinProvisionSupported;
        int m_intMaxThinPools;
        int m_intMaxThinLUs;
        int m_intNumberOfThinPools;
        int m_intNumberOfThinLUs;
        int m_intMaxNumberOfDisksPerThinPool;
        int m_intMinThinLUSize;
        long m_longMaxThinLUSize;
        List<ThinPoolsDTO> m_oThinPools;
        #endregion

        #region Constructor
        /// <summary>
        /// XmlSerializer calls this parameterless constructor too, so any element missing from the
        /// input keeps the sentinel set here.
        /// </summary>
        public ThinProvisioningDTO()
        {
            m_strKey = "Unknown";
            m_strDriverLibName = "Unknown";
            m_intDriverVersion = -1;
            m_intDriverDebugLevel = -1;
            m_intDriverState =-1;
            // Defaults to false, so an object that was never filled in reads as not supporting
            // thin provisioning.
            m_boolIsThinProvisionSupported = false;
            m_intMaxThinPools = -1;
            m_intMaxThinLUs =-1;
            // The counts are stored apart from the ThinPools list; nothing here ties
            // NumberOfThinPools to ThinPools.Count, so a new object reports -1 while holding an
            // empty list.
            m_intNumberOfThinPools = -1;
            m_intNumberOfThinLUs = -1;
            m_intMaxNumberOfDisksPerThinPool = -1;
            // MinThinLUSize is an int while MaxThinLUSize is a long, so only the maximum can hold
            // values above Int32.MaxValue, 2,147,483,647.
            m_intMinThinLUSize = -1;
            m_longMaxThinLUSize = -1;
            m_oThinPools = new List<ThinPoolsDTO>();
        }
        #endregion Constructor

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
        public string DriverLibName
        {
            get
            {
                return m_strDriverLibName;
            }
            set
            {
                m_strDriverLibName = value;
            }
        }
        public int DriverVersion
        {
            get
            {
                return m_intDriverVersion;
            }
            set
            {
                m_intDriverVersion = value;
            }
        }
        public int DriverDebugLevel
        {
            get
            {
                return m_intDriverDebugLevel;
            }
            set
            {
                m_intDriverDebugLevel = value;
            }
        }
        public int DriverState
        {
            get
            {
                return m_intDriverState;
            }
            set
            {
                m_intDriverState = value;
            }
        }
        public bool IsThinProvisionSupported
        {
            get
            {
                return m_boolIsThinProvisionSupported;
            }
            set
            {
                m_boolIsThinProvisionSupported = value;
            }
        }
        public int MaxThinPools
        {
            get
            {
                return m_intMaxThinPools;
            }
            set
            {
                m_intMaxThinPools = value;
            }
        }
        public int MaxThinLUs
        {
            get
            {
                return m_intMaxThinLUs;
            }
            set
            {
                m_intMaxThinLUs = value;
            }
        }
        public int NumberOfThinPools
        {
            get
            {
                return m_intNumberOfThinPools;
            }
            set
            {
                m_intNumberOfThinPools = value;
            }
        }
        public int NumberOfThinLUs
        {
            get
            {
                return m_intNumberOfThinLUs;
            }
            set
            {
                m_intNumberOfThinLUs = value;
            }
        }
        public int MaxNumberOfDisksPerThinPool
        {
            get
            {
                return m_intMaxNumberOfDisksPerThinPool;
            }
            set
            {
                m_intMaxNumberOfDisksPerThinPool = value;
            }
        }
        public int MinThinLUSize
        {
            get
            {
                return m_intMinThinLUSize;
            }
            set
            {
                m_intMinThinLUSize = value;
            }
        }
        public long MaxThinLUSize
        {
            get
            {
                return m_longMaxThinLUSize;
            }
            set
            {
                m_longMaxThinLUSize = value;
            }
        }
        /// <summary>
        /// Serializes as a ThinPools element with one ThinPool child per pool, each pool nesting
        /// its own collections; changing these names changes the XML layout.
        /// </summary>
        [XmlArray("ThinPools")]
        [XmlArrayItem("ThinPool")]
        public List<ThinPoolsDTO> ThinPools
        {
            get
            {
                return m_oThinPools;
            }
            // Stores the caller's list reference directly, so the caller and this object share one
            // list afterwards.
            set
            {
                m_oThinPools = value;
            }
        }        
        #endregion Properties
    }
}
