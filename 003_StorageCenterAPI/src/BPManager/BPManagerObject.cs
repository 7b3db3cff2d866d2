/*
 * Wraps one background-process record as a GalnorenObject. Get, GetByExternalID and the GetBulk
 * overloads call the inherited GetBulkInternal with type BPMON and XML key BPManager, and each
 * returned XmlNodeList is wrapped through the private constructor. Unlike the alert wrapper, the
 * core GetBulk carries an async flag that is forwarded unchanged, and both single-object lookups
 * request a set list of five attributes. Control methods such as stop, pause and resume each send
 * one method name through RunMethod. The properties read typed attribute values back by name, and
 * several times are offered both as raw strings and as DateTime values.
 */
using System;
using System.Collections.Generic;
using StorageCenterAPI.XML;
using System.Xml;

namespace StorageCenterAPI.BPManager
{
    /// <summary>
    /// Object representing the Background Process.
    /// </summary>
    public class BPManagerObject : GalnorenObject
    {
        /// <summary>
        /// These are static readonly rather than const, so callers read the current value at run
        /// time. They are protected, so only this class and its subclasses see the type, subtype
        /// and XML key.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "BPMON";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "BPManager";


        /// <summary>
        /// Each name serves as a filter key, as an entry in a GetBulk attribute list, and as the
        /// lookup key in one property getter below.
        /// </summary>
        public static readonly string ATTRIBUTE_ControllerIndex = "ControllerIndex";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_SubsystemId = "SubsystemId";
        public static readonly string ATTRIBUTE_TableId = "TableId";
        public static readonly string ATTRIBUTE_ProcessState = "ProcessState";
        public static readonly string ATTRIBUTE_ProcessName = "ProcessName";
        public static readonly string ATTRIBUTE_ProcessTag = "ProcessTag";
        public static readonly string ATTRIBUTE_ProcessExternID = "ProcessExternID";
        public static readonly string ATTRIBUTE_ProcessPriority = "ProcessPriority";
        public static readonly string ATTRIBUTE_Method1Name = "Method1Name";
        public static readonly string ATTRIBUTE_Method2Name = "Method2Name";
        public static readonly string ATTRIBUTE_Method3Name = "Method3Name";
        public static readonly string ATTRIBUTE_MethodStopSupport = "MethodStopSupport";
        public static readonly string ATTRIBUTE_MethodPauseSupport = "MethodPauseSupport";
        public static readonly string ATTRIBUTE_MethodResumeSupport = "MethodResumeSupport";
        public static readonly string ATTRIBUTE_MethodPriorSupport = "MethodPriorSupport";
        public static readonly string ATTRIBUTE_MethodExtra1Support = "MethodExtra1Support";
        public static readonly string ATTRIBUTE_MethodExtra2Support = "MethodExtra2Support";
        public static readonly string ATTRIBUTE_MethodExtra3Support = "MethodExtra3Support";
        public static readonly string ATTRIBUTE_ExtraInfo = "ExtraInfo";
        public static readonly string ATTRIBUTE_CountProgress = "CountProgress";
        public static readonly string ATTRIBUTE_CountTotal = "CountTotal";
        public static readonly string ATTRIBUTE_StartTime = "StartTime";
        public static readonly string ATTRIBUTE_CompleteTime = "CompleteTime";
        public static readonly string ATTRIBUTE_DisplayControl = "DisplayControl";
        public static readonly string ATTRIBUTE_AsyncXml = "AsyncXml";
        public static readonly string ATTRIBUTE_ProgressUnits = "ProgressUnits";
        public static readonly string ATTRIBUTE_StatsPause = "StatsPause";
        public static readonly string ATTRIBUTE_StatsResume = "StatsResume";
        public static readonly string ATTRIBUTE_StatsDelay = "StatsDelay";
        public static readonly string ATTRIBUTE_StatsDelayFixed = "StatsDelayFixed";
        public static readonly string ATTRIBUTE_StatsRunTime = "StatsRunTime";
        public static readonly string ATTRIBUTE_StatsDelayTime = "StatsDelayTime";
        public static readonly string ATTRIBUTE_StatsDelayFixedTime = "StatsDelayFixedTime";
        public static readonly string ATTRIBUTE_EstimatedCompletionTime = "EstimatedCompletionTime";

        /// <summary>
        /// Method names passed to RunMethod by the control wrappers further down.
        /// </summary>
        public static readonly string METHOD_Stop = "Stop";
        public static readonly string METHOD_Pause = "Pause";
        public static readonly string METHOD_Resume = "Resume";
        public static readonly string METHOD_SetPriority = "SetPriority";
        public static readonly string METHOD_ExtMethod1 = "ExtMethod1";
        public static readonly string METHOD_ExtMethod2 = "ExtMethod2";
        public static readonly string METHOD_ExtMethod3 = "ExtMethod3";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// ControllerIndex and Index identify a process, and Get filters on the same pair. A new
        /// list is built per call.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> ret = new List<string>(2);
            ret.Add(ATTRIBUTE_ControllerIndex);
            ret.Add(ATTRIBUTE_Index);
            return ret;
        }

        /// <summary>
        /// Private, so instances are created only by the static fetch methods.
        /// </summary>
        private BPManagerObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }


        /// <summary>
        /// Filters on ControllerIndex and Index as decimal strings; for example, controller 0 and
        /// index 7 give "0" and "7". The call is synchronous and asks only for ProcessState,
        /// AsyncXml, ProcessExternID, Index and ControllerIndex. The first match is returned, or
        /// null when the list is null or empty.
        /// </summary>
        public static BPManagerObject Get(StorageCenter iSystemCom,
            uint iControllerIndex, int iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<string> attributes = new List<string>(5);
            attributes.Add(ATTRIBUTE_ProcessState);
            attributes.Add(ATTRIBUTE_AsyncXml);
            attributes.Add(ATTRIBUTE_ProcessExternID);
            attributes.Add(ATTRIBUTE_Index);
            attributes.Add(ATTRIBUTE_ControllerIndex);
            List<BPManagerObject> bpmList = GetBulk(iSystemCom, attributes.ToArray(), filter, false);
            BPManagerObject ret = null;

            if (bpmList != null && bpmList.Count > 0)
                ret = bpmList[0];

            return ret;
        }

        /// <summary>
        /// Core fetch: passes the attribute list, filter and async flag through, together with this
        /// class's type, subtype and XML key. Each node list is wrapped, in order, in a new object,
        /// and the new list is empty when no node lists come back.
        /// </summary>
        public static List<BPManagerObject> GetBulk(StorageCenter iSystemCom,
            string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<BPManagerObject> retObjList = new List<BPManagerObject>();

            List<XmlNodeList> objlistNodes =
                GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodeList in objlistNodes)
            {
                retObjList.Add(new BPManagerObject(nodeList));
            }

            return retObjList;
        }

        /// <summary>
        /// Convenience overloads: an omitted attribute list or filter becomes null. This overload
        /// forwards the caller's async flag, and the remaining overloads pass false.
        /// </summary>
        public static List<BPManagerObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<BPManagerObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<BPManagerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<BPManagerObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Looks a process up by its ProcessExternID alone and requests the same five attributes as
        /// Get. If more than one record carries that ID, only the first returned one is kept.
        /// Returns null when nothing matches.
        /// </summary>
        public static BPManagerObject GetByExternalID(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_ProcessExternID, Convert.ToString(iIndex));
            List<string> attributes = new List<string>(5);
            attributes.Add(ATTRIBUTE_ProcessState);
            attributes.Add(ATTRIBUTE_AsyncXml);
            attributes.Add(ATTRIBUTE_ProcessExternID);
            attributes.Add(ATTRIBUTE_Index);
            attributes.Add(ATTRIBUTE_ControllerIndex);
            List<BPManagerObject> bpmList = GetBulk(iSystemCom, attributes.ToArray(), filter, false);
            BPManagerObject ret = null;

            if (bpmList != null && bpmList.Count > 0)
                ret = bpmList[0];

            return ret;
        }

        /// <summary>
        /// Each control wrapper sends only the method name, with no extra arguments, and returns
        /// RunMethod's bool result.
        /// </summary>
        public bool stop(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Stop);
        }

        public bool pause(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Pause);
        }

        public bool resume(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Resume);
        }

        /// <summary>
        /// No priority level is passed here; only the SetPriority name goes to RunMethod.
        /// </summary>
        public bool setPriority(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_SetPriority);
        }


        public bool ExtMethod1(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_ExtMethod1);
        }

        public bool ExtMethod2(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_ExtMethod2);
        }

        public bool ExtMethod3(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_ExtMethod3);
        }



        /// <summary>
        /// ControllerIndex is read unsigned, but Index, SubsystemID and TableID use the signed int
        /// getter, matching the int index that Get accepts.
        /// </summary>
        public uint ControllerIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ControllerIndex);
            }
        }


        public int Index
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_Index);
            }
        }

        public int SubsystemID
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_SubsystemId);
            }
        }

        public int TableID
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_TableId);
            }
        }

        /// <summary>
        /// The int is cast to the enum, so an unknown number is kept as is rather than rejected.
        /// The same applies to ProcessPriority and DisplayControl.
        /// </summary>
        public BPManagerProcessState ProcessState
        {
            get
            {
                return (BPManagerProcessState)GetAttributeInt(ATTRIBUTE_ProcessState);
            }
        }

        public string ProcessName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ProcessName);
            }
        }

        public string ProcessTag
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ProcessTag);
            }
        }

        public uint ProcessExternID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ProcessExternID);
            }
        }

        public BPManagerProcessPriority ProcessPriority
        {
            get
            {
                return (BPManagerProcessPriority)GetAttributeInt(ATTRIBUTE_ProcessPriority);
            }
        }

        public string Method1Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Method1Name);
            }
        }

        public string Method2Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Method2Name);
            }
        }

        public string Method3Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Method3Name);
            }
        }

        /// <summary>
        /// Each support flag passes 1, 0 and false to GetAttributeBool, the same arguments the
        /// alert class uses for Acknowledged, so all of these flags are read the same way.
        /// </summary>
        public bool MethodStopSupport
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_MethodStopSupport, 1, 0, false);
            }
        }

        public bool MethodPauseSupport
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_MethodPauseSupport, 1, 0, false);
            }
        }

        public bool MethodResumeSupport
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_MethodResumeSupport, 1, 0, false);
            }
        }

        public bool MethodPrioritySupport
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_MethodPriorSupport, 1, 0, false);
            }
        }

        public bool MethodExtra1Support
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_MethodExtra1Support, 1, 0, false);
            }
        }

        public bool MethodExtra2Support
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_MethodExtra2Support, 1, 0, false);
            }
        }

        public bool MethodExtra3Support
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_MethodExtra3Support, 1, 0, false);
            }
        }

        public string ExtraInfo
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ExtraInfo);
            }
        }

        /// <summary>
        /// Progress and total are separate raw counts and no percentage is computed here. For
        /// example, 25 of 200 gives 12.5 percent only once the caller divides, and a total of 0 has
        /// to be handled by that caller.
        /// </summary>
        public uint CountProgress
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountProgress);
            }
        }

        public uint CountTotal
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountTotal);
            }
        }

        /// <summary>
        /// StartTime, CompleteTime and EstimatedCompletionTime each come in two forms. The
        /// Timestamp property returns the attribute string untouched, and the DateTime property
        /// passes that same string to the inherited TimestampToDate.
        /// </summary>
        public string StartTimestamp
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_StartTime);
            }
        }

        public DateTime StartTime
        {
            get
            {
                return TimestampToDate(GetAttributeString(ATTRIBUTE_StartTime));
            }
        }

        public string CompleteTimestamp
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_CompleteTime);
            }
        }

        public DateTime CompleteTime
        {
            get
            {
                return TimestampToDate(GetAttributeString(ATTRIBUTE_CompleteTime));
            }
        }

        public BPManagerDisplayControl DisplayControl
        {
            get
            {
                return (BPManagerDisplayControl)GetAttributeInt(ATTRIBUTE_DisplayControl);
            }
        }

        /// <summary>
        /// Undoes three escape sequences in turn: &amp;lt; to &lt;, then &amp;amp; to &amp;, then
        /// &amp;#x0a; to a newline. The order matters because &amp;amp; is handled after &amp;lt;.
        /// So &amp;lt;r&amp;amp;lt; becomes &lt;r&amp;lt;, where the second sequence ends as
        /// literal text instead of a second &lt;.
        /// </summary>
        public string AsyncXml
        {
            get
            {
                string xml = GetAttributeString(ATTRIBUTE_AsyncXml);
                xml = xml.Replace("&lt;", "<").Replace("&amp;", "&").Replace("&#x0a;", "\n");
                return xml;
            }
        }

        public string ProgressUnits
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ProgressUnits);
            }
        }

        public uint StatsPause
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_StatsPause);
            }
        }

        public uint StatsResume
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_StatsResume);
            }
        }

        public uint StatsDelay
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_StatsDelay);
            }
        }

        public uint StatsDelayFixed
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_StatsDelayFixed);
            }
        }

        /// <summary>
        /// The run and delay times use the 64-bit long getter, while the pause, resume and delay
        /// counters above are read as uint.
        /// </summary>
        public long StatsRunTime
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_StatsRunTime);
            }
        }

        public long StatsDelayTime
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_StatsDelayTime);
            }
        }

        public long StatsDelayFixedTime
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_StatsDelayFixedTime);
            }
        }

        public string EstimatedCompletionTimestamp
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_EstimatedCompletionTime);
            }
        }

        public DateTime EstimatedCompletionTime
        {
            get
            {
                return TimestampToDate(GetAttributeString(ATTRIBUTE_EstimatedCompletionTime));
            }
        }
    }


}
