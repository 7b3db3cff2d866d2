/*
 * Reports IPC destination status for one source and destination pair: sequence numbers, message
 * and poll counters, queue values and a state. Unlike the connection object, it queries with the
 * IPCDESTINATION type and a null subtype, and passes IPCDestination as the XML key. GetBulk wraps
 * each XmlNodeList returned by GetBulkInternal in a new instance. Get filters on the source and
 * destination pair and returns the first match or null. All properties are read-only unsigned
 * values, and State is cast to IPCDestinationState.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace StorageCenterAPI.Virtualization
{
    #region Class / Enum Declarations

    public class IPCConfigDestinationObject : GalnorenObject
    {
        /// <summary>
        /// The type string is upper case and differs in case from the XML key. Both are passed to
        /// GetBulkInternal exactly as written, so aligning their case would change what is sent.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "IPCDESTINATION";
        /// <summary>
        /// A null subtype is what GetBulkInternal receives and what GetObjectSubtype returns.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "IPCDestination";

        /// <summary>
        /// These constants hold the short stored names, while the properties below use longer
        /// names. For example, AckdSeq backs AcknowledgedSequence and PriRecvQ backs
        /// PriReceiveQueue.
        /// </summary>
        public static readonly string ATTRIBUTE_AckdSeq = "AckdSeq";
        public static readonly string ATTRIBUTE_CompMsg = "CompMsg";
        public static readonly string ATTRIBUTE_Destination = "Destination";
        public static readonly string ATTRIBUTE_DupMsg = "DupMsg";
        public static readonly string ATTRIBUTE_FlushQ = "FlushQ";
        public static readonly string ATTRIBUTE_InProgMsg = "InProgMsg";
        public static readonly string ATTRIBUTE_MissedPoll = "MissedPoll";
        public static readonly string ATTRIBUTE_MissedStat = "MissedStat";
        public static readonly string ATTRIBUTE_MsgRetrans = "MsgRetrans";
        public static readonly string ATTRIBUTE_MsgTimeout = "MsgTimeout";
        public static readonly string ATTRIBUTE_NextSeq = "NextSeq";
        public static readonly string ATTRIBUTE_NoMatchMsg = "NoMatchMsg";
        public static readonly string ATTRIBUTE_PollCount = "PollCount";
        public static readonly string ATTRIBUTE_PollQ = "PollQ";
        public static readonly string ATTRIBUTE_PriRecvQ = "PriRecvQ";
        public static readonly string ATTRIBUTE_RecvMsgQ = "RecvMsgQ";
        public static readonly string ATTRIBUTE_RecvSeq = "RecvSeq";
        public static readonly string ATTRIBUTE_Source = "Source";
        public static readonly string ATTRIBUTE_StaleMsg = "StaleMsg";
        public static readonly string ATTRIBUTE_Stat = "Stat";
        public static readonly string ATTRIBUTE_State = "State";
        public static readonly string ATTRIBUTE_UStat = "UStat";
        public static readonly string ATTRIBUTE_WaitQ = "WaitQ";
        #endregion

        #region Properties

        // read-only
        public uint AcknowledgedSequence { get { return GetAttributeUInt(ATTRIBUTE_AckdSeq); } }
        public uint CompletedMessages { get { return GetAttributeUInt(ATTRIBUTE_CompMsg); } }
        public uint Destination { get { return GetAttributeUInt(ATTRIBUTE_Destination); } }
        public uint DuplicateMessages { get { return GetAttributeUInt(ATTRIBUTE_DupMsg); } }
        public uint FlushQueue { get { return GetAttributeUInt(ATTRIBUTE_FlushQ); } }
        public uint InProgressMessages { get { return GetAttributeUInt(ATTRIBUTE_InProgMsg); } }
        public uint MissedPoll { get { return GetAttributeUInt(ATTRIBUTE_MissedPoll); } }
        public uint MissedStat { get { return GetAttributeUInt(ATTRIBUTE_MissedStat); } }
        public uint MessageRetransmits { get { return GetAttributeUInt(ATTRIBUTE_MsgRetrans); } }
        public uint MessageTimeout { get { return GetAttributeUInt(ATTRIBUTE_MsgTimeout); } }
        /// <summary>
        /// NextSequence, ReceiveSequence and AcknowledgedSequence are three separate attributes
        /// read independently; nothing in this class relates them.
        /// </summary>
        public uint NextSequence { get { return GetAttributeUInt(ATTRIBUTE_NextSeq); } }
        public uint NoMatchMessages { get { return GetAttributeUInt(ATTRIBUTE_NoMatchMsg); } }
        public uint PollCount { get { return GetAttributeUInt(ATTRIBUTE_PollCount); } }
        public uint PollQueue { get { return GetAttributeUInt(ATTRIBUTE_PollQ); } }
        public uint PriReceiveQueue { get { return GetAttributeUInt(ATTRIBUTE_PriRecvQ); } }
        public uint ReceiveMessageQueue { get { return GetAttributeUInt(ATTRIBUTE_RecvMsgQ); } }
        public uint ReceiveSequence { get { return GetAttributeUInt(ATTRIBUTE_RecvSeq); } }
        public uint Source { get { return GetAttributeUInt(ATTRIBUTE_Source); } }
        public uint StaleMessages { get { return GetAttributeUInt(ATTRIBUTE_StaleMsg); } }
        /// <summary>
        /// Stat and UStat keep their stored names and are read as plain unsigned values.
        /// </summary>
        public uint Stat { get { return GetAttributeUInt(ATTRIBUTE_Stat); } }
        /// <summary>
        /// The enum cast has no range check, so an unknown number becomes an unnamed
        /// IPCDestinationState value rather than an error.
        /// </summary>
        public IPCDestinationState State { get { return (IPCDestinationState)GetAttributeUInt(ATTRIBUTE_State); } }
        public uint UStat { get { return GetAttributeUInt(ATTRIBUTE_UStat); } }
        public uint WaitQueue { get { return GetAttributeUInt(ATTRIBUTE_WaitQ); } }
        #endregion

        #region Functions

        protected override String GetObjectType() { return OBJECT_TYPE; }
        protected override String GetObjectSubtype() { return OBJECT_SUBTYPE; }
        /// <summary>
        /// The key is the Source and Destination pair, the same two names Get filters on; the
        /// capacity of 2 matches that count.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> tKeys = new List<string>(2);
            tKeys.Add(ATTRIBUTE_Source);
            tKeys.Add(ATTRIBUTE_Destination);
            return tKeys;
        }

        private IPCConfigDestinationObject(XmlNodeList iNodes) : base(iNodes) { }

        // --- Get Single Object ---
        public static IPCConfigDestinationObject Get(StorageCenter iSystemCom, uint iSource, uint iDestination)
        {
            // For Get(sc, 4, 7) the filter is Source -> "4" and Destination -> "7", queried
            // synchronously with all attributes.
            Dictionary<String, String> tFilter = new Dictionary<String, String>(2);
            tFilter.Add(ATTRIBUTE_Source, Convert.ToString(iSource));
            tFilter.Add(ATTRIBUTE_Destination, Convert.ToString(iDestination));
            List<IPCConfigDestinationObject> tList = GetBulk(iSystemCom, null, tFilter, false);
            IPCConfigDestinationObject tObj = null;

            // Returns null when the pair has no record; when several are returned, only the first
            // is kept.
            if (tList != null && tList.Count > 0)
            {
                tObj = tList[0];
            }
            return tObj;
        }

        // --- Get Bulk Object ---
        public static List<IPCConfigDestinationObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            // Each returned XmlNodeList becomes one instance, in order; no entries give an empty
            // list.
            List<IPCConfigDestinationObject> tList = new List<IPCConfigDestinationObject>();
            List<XmlNodeList> tXmlList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList tXml in tXmlList)
            {
                tList.Add(new IPCConfigDestinationObject(tXml));
            }
            return tList;
        }

        /// <summary>
        /// These overloads fill in null attributes, a null filter and synchronous mode wherever the
        /// caller omits them.
        /// </summary>
        public static List<IPCConfigDestinationObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        public static List<IPCConfigDestinationObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        public static List<IPCConfigDestinationObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        public static List<IPCConfigDestinationObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }

        #endregion
    }
}
