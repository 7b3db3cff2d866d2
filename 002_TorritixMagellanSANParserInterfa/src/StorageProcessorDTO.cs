/*
 * Carries the state read for one storage processor: revision and serial strings, network settings,
 * cache and memory figures, LUN ownership numbers and a list of its ports. The constructor gives
 * every field a value (text "Unknown", numbers -1, the flag false, the port list empty), so
 * nothing reads as null after construction. Each property passes straight through to its field. A
 * parser fills the object through the setters, and readers such as XmlSerializer or a property
 * grid take the values back out unchanged.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// ExpandableObjectConverter lets a PropertyGrid show this object as a node that opens to its
    /// properties, rather than as a single type-name string. The public parameterless constructor
    /// and read/write properties also suit XmlSerializer.
    /// </summary>
    [Serializable]
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public sealed class StorageProcessorDTO : IStorageProcessorDTO, IDTOObject
    {
        // Members

        private int m_AutoID;
        private bool m_boolWizard;
        /// <summary>
        /// The SP identifier is held as a string and starts as "Unknown", like the other text
        /// fields.
        /// </summary>
        private string m_chSPID;
        /// <summary>
        /// Every long field starts at -1 as its not-read value. A long can hold values past the int
        /// limit of 2,147,483,647, which an int field could not.
        /// </summary>
        private long m_lCachePagingSize;
        private long m_lFreeMemory;
        private long m_lHighWaterMark;
        private long m_lLowWaterMark;
        private long m_lOwnLUNCurrent;
        private long m_lOwnLUNDefault;
        private long m_lPhysicalMemory;
        private long m_lR3MemorySize;
        private long m_lReadCacheSize;
        private long m_lWriteCacheSize;
        /// <summary>
        /// The port list is created empty in the constructor and stays non-null unless a caller
        /// assigns null through SPPorts.
        /// </summary>
        private List<SPPortDTO> m_objSPPorts;
        private string m_strAgentRevision;
        private string m_strArrayName;
        private string m_strArrayUid;
        private string m_strRENRILIOSerialNumber;
        private string m_strGateway;
        private string m_strIpAddress;
        private string m_strModel;
        private string m_strModelType;
        private string m_strNetName;
        private string m_strPromRevision;
        private string m_strReadCacheState;
        private string m_strRevision;
        private string m_strSerialNumber;
        private string m_strSPMemory;
        private string m_strSPPeerSignature;
        private string m_strSPSignature;
        private string m_strStatisticsLogging;
        private string m_strSubnetMask;
        /// <summary>
        /// Date and time are stored as two separate strings. Nothing here parses or joins them, so
        /// comparing them compares text, not moments.
        /// </summary>
        private string m_strSystemDate;
        private string m_strSystemFaultLED;
        private string m_strSystemTime;
        private string m_strWriteCacheMirrored;
        private string m_strWriteCacheState;

        // Constructor

        public StorageProcessorDTO()
        {
            // Set Defaults

            m_AutoID = -1;
            // Text defaults use "Unknown" with a capital U, as in the storage group record but
            // unlike the lower-case "unknown" of the Clariion, pool and switch records. Checks for
            // the unset value must match this case.
            m_chSPID = "Unknown";
            m_strModel = "Unknown";
            m_strModelType = "Unknown";
            m_strRevision = "Unknown";
            m_strAgentRevision = "Unknown";
            m_strPromRevision = "Unknown";
            m_strSPMemory = "Unknown";
            m_strRENRILIOSerialNumber = "Unknown";
            m_strSerialNumber = "Unknown";
            m_strSPSignature = "Unknown";
            m_strSPPeerSignature = "Unknown";
            m_strArrayName = "Unknown";
            m_strArrayUid = "Unknown";
            m_strNetName = "Unknown";
            m_strIpAddress = "Unknown";
            m_strSubnetMask = "Unknown";
            m_strGateway = "Unknown";
            m_strSystemFaultLED = "Unknown";
            m_strSystemDate = "Unknown";
            m_strSystemTime = "Unknown";
            m_strReadCacheState = "Unknown";
            m_strWriteCacheState = "Unknown";
            m_strWriteCacheMirrored = "Unknown";
            // With both water marks at -1, an unread pair compares equal. Any check that the low
            // mark sits below the high one should skip -1 values first.
            m_lLowWaterMark = -1;
            m_lHighWaterMark = -1;
            m_lReadCacheSize = -1;
            m_lWriteCacheSize = -1;
            m_lPhysicalMemory = -1;
            m_lFreeMemory = -1;
            m_lR3MemorySize = -1;
            m_lCachePagingSize = -1;
            m_strStatisticsLogging = "Unknown";
            // Default and current LUN ownership both start at -1. Until both are read they look
            // equal, so a comparison between them would report no change.
            m_lOwnLUNDefault = -1;
            m_lOwnLUNCurrent = -1;
            // The flag has no unknown state, so an unset Wizard cannot be told apart from a real
            // false.
            m_boolWizard = false;
            m_objSPPorts = new List<SPPortDTO>();
        }

        #region IStorageProcessorDTO Members

        // Properties

        public string AgentRevision
        {
            get { return m_strAgentRevision; }
            set { m_strAgentRevision = value; }
        }

        public string ArrayName
        {
            get { return m_strArrayName; }
            set { m_strArrayName = value; }
        }

        public string ArrayUid
        {
            get { return m_strArrayUid; }
            set { m_strArrayUid = value; }
        }

        /// <summary>
        /// AutoID stays -1 until something assigns it. The setter accepts any value, so keeping IDs
        /// unique across records is left to the caller.
        /// </summary>
        public int AutoID
        {
            get { return m_AutoID; }
            set { m_AutoID = value; }
        }

        public long CachePagingSize
        {
            get { return m_lCachePagingSize; }
            set { m_lCachePagingSize = value; }
        }

        public string RENRILIOSerialNumber
        {
            get { return m_strRENRILIOSerialNumber; }
            set { m_strRENRILIOSerialNumber = value; }
        }

        public long FreeMemory
        {
            get { return m_lFreeMemory; }
            set { m_lFreeMemory = value; }
        }

        public string Gateway
        {
            get { return m_strGateway; }
            set { m_strGateway = value; }
        }

        public long HighWaterMark
        {
            get { return m_lHighWaterMark; }
            set { m_lHighWaterMark = value; }
        }

        public string IpAddress
        {
            get { return m_strIpAddress; }
            set { m_strIpAddress = value; }
        }

        public long LowWaterMark
        {
            get { return m_lLowWaterMark; }
            set { m_lLowWaterMark = value; }
        }

        public string Model
        {
            get { return m_strModel; }
            set { m_strModel = value; }
        }

        public string ModelType
        {
            get { return m_strModelType; }
            set { m_strModelType = value; }
        }

        public string NetName
        {
            get { return m_strNetName; }
            set { m_strNetName = value; }
        }

        public long OwnLUNCurrent
        {
            get { return m_lOwnLUNCurrent; }
            set { m_lOwnLUNCurrent = value; }
        }

        public long OwnLUNDefault
        {
            get { return m_lOwnLUNDefault; }
            set { m_lOwnLUNDefault = value; }
        }

        public long PhysicalMemory
        {
            get { return m_lPhysicalMemory; }
            set { m_lPhysicalMemory = value; }
        }

        public string PromRevision
        {
            get { return m_strPromRevision; }
            set { m_strPromRevision = value; }
        }

        public long R3MemorySize
        {
            get { return m_lR3MemorySize; }
            set { m_lR3MemorySize = value; }
        }

        public long ReadCacheSize
        {
            get { return m_lReadCacheSize; }
            set { m_lReadCacheSize = value; }
        }

        public string ReadCacheState
        {
            get { return m_strReadCacheState; }
            set { m_strReadCacheState = value; }
        }

        public string Revision
        {
            get { return m_strRevision; }
            set { m_strRevision = value; }
        }

        public string SerialNumber
        {
            get { return m_strSerialNumber; }
            set { m_strSerialNumber = value; }
        }

        public string SPID
        {
            get { return m_chSPID; }
            set { m_chSPID = value; }
        }

        public string SPMemory
        {
            get { return m_strSPMemory; }
            set { m_strSPMemory = value; }
        }

        public string SPPeerSignature
        {
            get { return m_strSPPeerSignature; }
            set { m_strSPPeerSignature = value; }
        }

        /// <summary>
        /// These attributes fix the XML names to an SPPorts wrapper with one SPPort element per
        /// entry, whatever the item type is called.
        /// </summary>
        [XmlArray("SPPorts")]
        [XmlArrayItem("SPPort")]
        public List<SPPortDTO> SPPorts
        {
            // The getter returns the stored list itself, so adding to it changes this processor's
            // ports directly.
            get { return m_objSPPorts; }
            set { m_objSPPorts = value; }
        }

        public string SPSignature
        {
            get { return m_strSPSignature; }
            set { m_strSPSignature = value; }
        }

        public string StatisticsLogging
        {
            get { return m_strStatisticsLogging; }
            set { m_strStatisticsLogging = value; }
        }

        public string SubnetMask
        {
            get { return m_strSubnetMask; }
            set { m_strSubnetMask = value; }
        }

        public string SystemDate
        {
            get { return m_strSystemDate; }
            set { m_strSystemDate = value; }
        }

        public string SystemFaultLED
        {
            get { return m_strSystemFaultLED; }
            set { m_strSystemFaultLED = value; }
        }

        public string SystemTime
        {
            get { return m_strSystemTime; }
            set { m_strSystemTime = value; }
        }

        public bool Wizard
        {
            get { return m_boolWizard; }
            set { m_boolWizard = value; }
        }

        public string WriteCacheMirrored
        {
            get { return m_strWriteCacheMirrored; }
            set { m_strWriteCacheMirrored = value; }
        }

        /// <summary>
        /// Read and write cache sizes are separate figures. Nothing here checks that they fit
        /// within PhysicalMemory or FreeMemory.
        /// </summary>
        public long WriteCacheSize
        {
            get { return m_lWriteCacheSize; }
            set { m_lWriteCacheSize = value; }
        }

        public string WriteCacheState
        {
            get { return m_strWriteCacheState; }
            set { m_strWriteCacheState = value; }
        }
        #endregion
    }
}
