/*
 * Exposes a peer fault manager's flags and event counters as a typed object, fetched with the
 * FaultManager type and PeerFaultManager subtype. GetBulk turns each XmlNodeList from
 * GetBulkInternal into one instance through the private constructor. Get reduces that result to
 * the record whose Index matches. Five flags are read and written as booleans held in numeric
 * form, two counters are writable longs, and the remaining event counters and Index are read-only.
 * Unlike the leader object in the same namespace, this class defines no remote methods.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace StorageCenterAPI.FaultManager
{
    #region Class / Enum Declarations

    public class FMPeerFaultManagerObject : GalnorenObject
    {
        /// <summary>
        /// These three values feed GetBulkInternal. The overrides also return the type and subtype,
        /// so the query and the object's identity stay tied to the same strings.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "FaultManager";
        protected static readonly string OBJECT_SUBTYPE = "PeerFaultManager";
        protected static readonly string OBJECT_XML_KEY = "PeerFaultManager";

        /// <summary>
        /// These names are public, so callers can build the filter dictionary or the attribute
        /// array for GetBulk with exactly the spelling the properties use.
        /// </summary>
        public static readonly string ATTRIBUTE_Bypass = "Bypass";
        public static readonly string ATTRIBUTE_EventsCancelled = "EventsCancelled";
        public static readonly string ATTRIBUTE_EventsForwarded = "EventsForwarded";
        public static readonly string ATTRIBUTE_EventsIgnored = "EventsIgnored";
        public static readonly string ATTRIBUTE_EventsPended = "EventsPended";
        public static readonly string ATTRIBUTE_EventsPending = "EventsPending";
        public static readonly string ATTRIBUTE_EventsProcessed = "EventsProcessed";
        public static readonly string ATTRIBUTE_EventsRedispatched = "EventsRedispatched";
        public static readonly string ATTRIBUTE_EventsRedundant = "EventsRedundant";
        public static readonly string ATTRIBUTE_FanSlowDown = "FanSlowDown";
        public static readonly string ATTRIBUTE_FanSpeedUp = "FanSpeedUp";
        public static readonly string ATTRIBUTE_Hold = "Hold";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_LeaderChanges = "LeaderChanges";
        public static readonly string ATTRIBUTE_NoLeader = "NoLeader";
        public static readonly string ATTRIBUTE_SingleBitErrors = "SingleBitErrors";

        #endregion

        #region Properties

        // read / write
        public Boolean Bypass
        {
            // Getter and setter pass the same 1 and 0 pair, which keeps the written form and the
            // read form in agreement. The trailing false goes to the getter only, and the other
            // four flags repeat this pattern.
            get { return GetAttributeBool(ATTRIBUTE_Bypass, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Bypass, value, 1, 0); }
        }
        public Boolean FanSlowDown
        {
            get { return GetAttributeBool(ATTRIBUTE_FanSlowDown, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_FanSlowDown, value, 1, 0); }
        }
        public Boolean FanSpeedUp
        {
            get { return GetAttributeBool(ATTRIBUTE_FanSpeedUp, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_FanSpeedUp, value, 1, 0); }
        }
        public Boolean Hold
        {
            get { return GetAttributeBool(ATTRIBUTE_Hold, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Hold, value, 1, 0); }
        }
        public Boolean NoLeader
        {
            get { return GetAttributeBool(ATTRIBUTE_NoLeader, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_NoLeader, value, 1, 0); }
        }
        /// <summary>
        /// LeaderChanges and SingleBitErrors are the only counters with setters; every Events
        /// counter below is read-only.
        /// </summary>
        public long LeaderChanges
        {
            get { return GetAttributeLong(ATTRIBUTE_LeaderChanges); }
            set { SetAttributeLong(ATTRIBUTE_LeaderChanges, value); }
        }
        public long SingleBitErrors
        {
            get { return GetAttributeLong(ATTRIBUTE_SingleBitErrors); }
            set { SetAttributeLong(ATTRIBUTE_SingleBitErrors, value); }
        }

        // read-only
        public long EventsCancelled { get { return GetAttributeLong(ATTRIBUTE_EventsCancelled); } }
        public long EventsForwarded { get { return GetAttributeLong(ATTRIBUTE_EventsForwarded); } }
        public long EventsIgnored { get { return GetAttributeLong(ATTRIBUTE_EventsIgnored); } }
        public long EventsPended { get { return GetAttributeLong(ATTRIBUTE_EventsPended); } }
        /// <summary>
        /// EventsPended and EventsPending are two separate attributes whose constants differ only
        /// in their ending, so choose the one you mean.
        /// </summary>
        public long EventsPending { get { return GetAttributeLong(ATTRIBUTE_EventsPending); } }
        public long EventsProcessed { get { return GetAttributeLong(ATTRIBUTE_EventsProcessed); } }
        public long EventsRedispatched { get { return GetAttributeLong(ATTRIBUTE_EventsRedispatched); } }
        public long EventsRedundant { get { return GetAttributeLong(ATTRIBUTE_EventsRedundant); } }
        /// <summary>
        /// Index is read-only here, yet it is the sole key attribute and the only filter Get uses.
        /// </summary>
        public uint Index { get { return GetAttributeUInt(ATTRIBUTE_Index); } }
        #endregion

        #region Functions

        protected override String GetObjectType() { return OBJECT_TYPE; }
        protected override String GetObjectSubtype() { return OBJECT_SUBTYPE; }
        /// <summary>
        /// Index is the single key. Any key added here would also need a matching filter entry in
        /// Get to keep single lookups exact.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> tKeys = new List<string>(1);
            tKeys.Add(ATTRIBUTE_Index);
            return tKeys;
        }

        private FMPeerFaultManagerObject(XmlNodeList iNodes) : base(iNodes) { }

        // --- Get Single Object ---
        public static FMPeerFaultManagerObject Get(StorageCenter iSystemCom, uint iIndex) 
        {
            // For iIndex 0 the filter is Index -> "0"; Convert.ToString of a uint gives plain
            // decimal digits.
            Dictionary<String, String> tFilter = new Dictionary<String, String>(1);
            tFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<FMPeerFaultManagerObject> tList = GetBulk(iSystemCom, null, tFilter, false);
            FMPeerFaultManagerObject tObj = null;

            // With no match the method returns null; with several matches it keeps only the first
            // returned.
            if (tList != null && tList.Count > 0)
            {
                tObj = tList[0];
            }
            return tObj;
        }

        // --- Get Bulk Object ---
        public static List<FMPeerFaultManagerObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            // Result order follows the list from GetBulkInternal; zero entries give an empty list.
            List<FMPeerFaultManagerObject> tList = new List<FMPeerFaultManagerObject>();
            List<XmlNodeList> tXmlList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList tXml in tXmlList)
            {
                tList.Add(new FMPeerFaultManagerObject(tXml));
            }
            return tList;
        }

        /// <summary>
        /// These overloads default the missing arguments to null attributes, a null filter and
        /// synchronous mode.
        /// </summary>
        public static List<FMPeerFaultManagerObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        public static List<FMPeerFaultManagerObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        public static List<FMPeerFaultManagerObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        public static List<FMPeerFaultManagerObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }

        #endregion
    }
}
