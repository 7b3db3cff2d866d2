using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Generic
    /// </summary>
    public abstract class GenericStatsObject : GalnorenObject
    {
        #region Properties

        /// <summary>
        /// Specifies the controller to which the header applies; it is 1 origin, and ranges from 1 to the number of controllers on the system
        /// </summary>
        public static readonly string ATTRIBUTE_ControllerIndex = "ControllerIndex";

        /// <summary>
        /// Specifies the controller's current command response count
        /// </summary>
        public static readonly string ATTRIBUTE_CurCmdResCnt = "CurCmdResCnt";

        /// <summary>
        /// Specifies the current number of free exchange buffer response descriptors
        /// </summary>
        public static readonly string ATTRIBUTE_CurFreeExchBufResCnt = "CurFreeExchBufResCnt";

        /// <summary>
        /// Specifies the number of IOCB buffers currently in the free buffer list
        /// </summary>
        public static readonly string ATTRIBUTE_CurFreeIocbBufCnt = "CurFreeIocbBufCnt";

        /// <summary>
        /// Specifies the number of immediate notify resource blocks currently queued to the ordered immediate notify queue
        /// </summary>
        public static readonly string ATTRIBUTE_CurImmNotResCnt = "CurImmNotResCnt";

        /// <summary>
        /// Specifies the function number of the QLogic chip
        /// </summary>
        public static readonly string ATTRIBUTE_FunctIndex = "FunctIndex";

        /// <summary>
        /// Specifies the controller's maximum command response count
        /// </summary>
        public static readonly string ATTRIBUTE_MaxCmdResCnt = "MaxCmdResCnt";

        /// <summary>
        /// Specifies the number of free exchange buffer response descriptors the controller has available
        /// </summary>
        public static readonly string ATTRIBUTE_MaxFreeExchBufResCnt = "MaxFreeExchBufResCnt";

        /// <summary>
        /// Specifies the maximum number of free IOCB buffers the controller has available
        /// </summary>
        public static readonly string ATTRIBUTE_MaxFreeIocbBufCnt = "MaxFreeIocbBufCnt";

        /// <summary>
        /// Specifies the controller's maximum immediate notify resource count
        /// </summary>
        public static readonly string ATTRIBUTE_MaxImmNotResCnt = "MaxImmNotResCnt";

        /// <summary>
        /// Specifies the minimum command response count the controller encountered
        /// </summary>
        public static readonly string ATTRIBUTE_MinCmdResCnt = "MinCmdResCnt";

        /// <summary>
        /// Specifies the minimum number of free exchange buffer response descriptors the controller encountered
        /// </summary>
        public static readonly string ATTRIBUTE_MinFreeExchBufResCnt = "MinFreeExchBufResCnt";

        /// <summary>
        /// Specifies the minimum number of free IOCB buffers the controller encountered
        /// </summary>
        public static readonly string ATTRIBUTE_MinFreeIocbBufCnt = "MinFreeIocbBufCnt";

        /// <summary>
        /// Specifies the minimum immediate notify resource count the controller encountered
        /// </summary>
        public static readonly string ATTRIBUTE_MinImmNotResCnt = "MinImmNotResCnt";

        /// <summary>
        /// Specifies the current depth of the request queue
        /// </summary>
        public static readonly string ATTRIBUTE_ReqQDepth = "ReqQDepth";

        /// <summary>
        /// Specifies the maximum depth of the request queue
        /// </summary>
        public static readonly string ATTRIBUTE_ReqQMaxD = "ReqQMaxD";

        /// <summary>
        /// Specifies the size of the request queue
        /// </summary>
        public static readonly string ATTRIBUTE_ReqQSize = "ReqQSize";

        /// <summary>
        /// Specifies the current depth of the response queue
        /// </summary>
        public static readonly string ATTRIBUTE_RespQDepth = "RespQDepth";

        /// <summary>
        /// Specifies the maximum depth of the response queue
        /// </summary>
        public static readonly string ATTRIBUTE_RespQMaxD = "RespQMaxD";

        /// <summary>
        /// Specifies the size of the response queue
        /// </summary>
        public static readonly string ATTRIBUTE_RespQSize = "RespQSize";

        /// <summary>
        /// Specifies the slot to which the header applies; it is 1 origin, and ranges from 1 to 2 times the number of SCSI over FC ports (at most 24 for this release)
        /// </summary>
        public static readonly string ATTRIBUTE_SlotIndex = "SlotIndex";

        /// <summary>
        /// Specifies the fab/room/bab level number for the statistics
        /// </summary>
        public static readonly string ATTRIBUTE_buffPlusModuleRevLevel = "buffPlusModuleRevLevel";

        /// <summary>
        /// Specifies the RISC revision level for the statistics
        /// </summary>
        public static readonly string ATTRIBUTE_riscRevLevel = "riscRevLevel";

        /// <summary>
        /// Specifies the sequence number for the statistics
        /// </summary>
        public static readonly string ATTRIBUTE_seqRevLevel = "seqRevLevel";

        /// <summary>
        /// Specifies the fab/room/bab level number for the statistics
        /// </summary>
        public uint BufferPlusModuleRevLevel
        {
            // Every statistic in this class is read through GetAttributeUInt, so each value is
            // whatever that helper yields for the named attribute in the XML this object was built
            // from. No property here queries the array again.
            get
            {
                // This is read from the same attribute name that ATTRIBUTE_buffPlusModuleRevLevel
                // declares. Renaming that constant changes which XML attribute is read here.
                return GetAttributeUInt(ATTRIBUTE_buffPlusModuleRevLevel);
            }
        }

        /// <summary>
        /// Specifies the controller to which the header applies; it is 1 origin, and ranges from 1 to the number of controllers on the system
        /// </summary>
        public uint ControllerIndex
        {
            get
            {
                // The value is 1-origin, so a valid controller reads as 1 or more. It is also one
                // of the three key attributes returned by GetKeyAttributes.
                return GetAttributeUInt(ATTRIBUTE_ControllerIndex);
            }
        }

        /// <summary>
        /// Specifies the controller's current command response count
        /// </summary>
        public uint CurrentCommandResCount
        {
            get
            {
                // The current, maximum and minimum command response counts are three separate
                // attributes. No ordering between them is checked or enforced here.
                return GetAttributeUInt(ATTRIBUTE_CurCmdResCnt);
            }
        }

        /// <summary>
        /// Specifies the current number of free exchange buffer response descriptors
        /// </summary>
        public uint CurrentFreeExchangeBufferResCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CurFreeExchBufResCnt);
            }
        }

        /// <summary>
        /// Specifies the number of IOCB buffers currently in the free buffer list
        /// </summary>
        public uint CurrentFreeIOCBBufferCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CurFreeIocbBufCnt);
            }
        }

        /// <summary>
        /// Specifies the number of immediate notify resource blocks currently queued to the ordered immediate notify queue
        /// </summary>
        public uint CurrentImmediateNotifyResCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CurImmNotResCnt);
            }
        }

        /// <summary>
        /// Specifies the function number of the QLogic chip
        /// </summary>
        public uint FunctionIndex
        {
            get
            {
                // FunctIndex is part of the key together with ControllerIndex and SlotIndex. Two
                // records on the same controller and slot differ only by this value.
                return GetAttributeUInt(ATTRIBUTE_FunctIndex);
            }
        }


        /// <summary>
        /// Specifies the controller's maximum command response count
        /// </summary>
        public uint MaxCommandResCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxCmdResCnt);
            }
        }

        /// <summary>
        /// Specifies the number of free exchange buffer response descriptors the controller has available
        /// </summary>
        public uint MaxFreeExchangeBufferResCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxFreeExchBufResCnt);
            }
        }

        /// <summary>
        /// Specifies the maximum number of free IOCB buffers the controller has available
        /// </summary>
        public uint MaxFreeIOCBBufferCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxFreeIocbBufCnt);
            }
        }

        /// <summary>
        /// Specifies the controller's maximum immediate notify resource count
        /// </summary>
        public uint MaxImmediateNotifyResCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxImmNotResCnt);
            }
        }

        /// <summary>
        /// Specifies the minimum command response count the controller encountered
        /// </summary>
        public uint MinCommandResCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MinCmdResCnt);
            }
        }

        /// <summary>
        /// Specifies the minimum number of free exchange buffer response descriptors the controller encountered
        /// </summary>
        public uint MinFreeExchangeBufferResCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MinFreeExchBufResCnt);
            }
        }

        /// <summary>
        /// Specifies the minimum number of free IOCB buffers the controller encountered
        /// </summary>
        public uint MinFreeIOCBBufferCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MinFreeIocbBufCnt);
            }
        }

        /// <summary>
        /// Specifies the minimum immediate notify resource count the controller encountered
        /// </summary>
        public uint MinImmediateNotifyResCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MinImmNotResCnt);
            }
        }



        /// <summary>
        /// Specifies the current depth of the request queue
        /// </summary>
        public uint RequestQueueDepth
        {
            get
            {
                // The request queue has three values: current depth, maximum depth and size. They
                // map to ReqQDepth, ReqQMaxD and ReqQSize in that order, and those three names
                // must stay in step with the constants above.
                return GetAttributeUInt(ATTRIBUTE_ReqQDepth);
            }
        }

        /// <summary>
        /// Specifies the maximum depth of the request queue
        /// </summary>
        public uint RequestQueueMaxDepth
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ReqQMaxD);
            }
        }

        /// <summary>
        /// Specifies the size of the request queue
        /// </summary>
        public uint RequestQueueSize
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ReqQSize);
            }
        }

        /// <summary>
        /// Specifies the current depth of the response queue
        /// </summary>
        public uint ResponceQueueDepth
        {
            get
            {
                // This property reads RespQDepth. Callers bind to the property name as spelled, so
                // renaming it changes the public surface.
                return GetAttributeUInt(ATTRIBUTE_RespQDepth);
            }
        }

        /// <summary>
        /// Specifies the maximum depth of the response queue
        /// </summary>
        public uint ResponseQueueMaxDepth
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RespQMaxD);
            }
        }

        /// <summary>
        /// Specifies the size of the response queue
        /// </summary>
        public uint ResponseQueueSize
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RespQSize);
            }
        }

        /// <summary>
        /// Specifies the RISC revision level for the statistics
        /// </summary>
        public uint RISCRevLevel
        {
            get
            {
                // This reads riscRevLevel. The attribute name is lower-camel-case in the XML,
                // unlike most attribute names in this class.
                return GetAttributeUInt(ATTRIBUTE_riscRevLevel);
            }
        }

        /// <summary>
        /// Specifies the sequence number for the statistics
        /// </summary>
        public uint SeqRevLevel
        {
            get
            {
                // This reads seqRevLevel, a lower-camel-case attribute name. It feeds the same
                // firmware picture that ISPRevLevel summarizes in subclasses.
                return GetAttributeUInt(ATTRIBUTE_seqRevLevel);
            }
        }


        #endregion ------- Properties

        #region Methods

        /// <summary> Function that returns the firmware level of the PM slot.</summary>
        /// <remarks> This function only applies to PM slots. Non-PM slots will return "0".
        ///           Example:  seqRevLevel="08.08", riscRevLevel="08.08" buffPlusModuleRevLevel="3.0"
        /// </remarks>
        public abstract uint ISPRevLevel
        {
            // Each concrete stats type supplies this value, so this base class does no parsing of
            // firmware level strings itself. The remarks give the expected source attribute
            // shapes, for example seqRevLevel="08.08" and buffPlusModuleRevLevel="3.0".
            get;
        }

        #endregion -------- Methods

        #region Attribute Stuff

        /// <summary>
        /// These three attributes together identify one stats record (controller, slot, function).
        /// The base class uses the returned list whenever it needs the identity of this object.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // The capacity of 3 matches the number of key attributes added below. If a key is
            // added or removed, this number should change with it.
            List<string> retList = new List<string>(3);
            // The key order is controller, then slot, then function. Keep this order stable in
            // case anything downstream depends on the position of a key in the list.
            retList.Add(ATTRIBUTE_ControllerIndex);
            retList.Add(ATTRIBUTE_SlotIndex);
            retList.Add(ATTRIBUTE_FunctIndex);
            return retList;
        }

        /// <summary> Constructor from filled xml </summary>
        protected GenericStatsObject(XmlNodeList iNodeList)
            : base(iNodeList)
        {
        }

        #endregion -------- Attribute Stuff

    }//END class GenericStatsObject
}
