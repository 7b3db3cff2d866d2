/*
 * Reads iSCSI statistics for one QLA40XX port function from a StorageCenter and exposes them as
 * typed, read-only values. Get builds a controller, slot and function filter and hands it to
 * GetBulk. GetBulk passes the object type, subtype and XML key to the inherited GetBulkInternal
 * and wraps each returned XmlNodeList in a new instance. Each property then reads one attribute by
 * its key string through an inherited GetAttribute helper, so the key constants and the property
 * types must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Xml;


namespace StorageCenterAPI.Ports
{
    public class QLA40xxStatsObject : GenericStatsObject
    {
        #region Object Details
        protected static readonly string OBJECT_TYPE = "QLA40XX";
        protected static readonly string OBJECT_SUBTYPE = "iScsiStatistics";
        /// <summary>
        /// Static initializers run in textual order, so OBJECT_SUBTYPE already holds its value
        /// here; moving this line above it would leave the XML key null.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE; // Tries to intuit the Xml "key".

        /// <summary>
        /// These overrides return the same constants that GetBulk passes explicitly to
        /// GetBulkInternal, so both paths name one type and subtype.
        /// </summary>
        protected override string GetObjectType() { return OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
        #endregion

        #region Attribute Keys
        /// <summary>
        /// Each key string goes unchanged to the inherited getters, and a constant's name need not
        /// match its value, as ATTRIBUTE_PortMac holds "PortMAC".
        /// </summary>
        public static readonly string ATTRIBUTE_Build = "Build";
        public static readonly string ATTRIBUTE_DsdList0TNum = "DsdList0TNum";
        public static readonly string ATTRIBUTE_DsdList1TNum = "DsdList1TNum";
        public static readonly string ATTRIBUTE_ISCSIPortSpeed = "ISCSIPortSpeed";
        public static readonly string ATTRIBUTE_ISPRevLevel = "ISPRevLevel";
        public static readonly string ATTRIBUTE_Major = "Major";
        public static readonly string ATTRIBUTE_MaxSG0Size = "MaxSG0Size";
        public static readonly string ATTRIBUTE_MaxSG1Size = "MaxSG1Size";
        public static readonly string ATTRIBUTE_MediaTypeLevel = "MediaTypeLevel";
        public static readonly string ATTRIBUTE_Minor = "Minor";
        public static readonly string ATTRIBUTE_Patch = "Patch";
        public static readonly string ATTRIBUTE_PortMac = "PortMAC";
        #endregion


        #region Object members and methods
        /// <summary>
        /// Private, so the only instances are the ones GetBulk builds, one for each XmlNodeList the
        /// fetch returns.
        /// </summary>
        private QLA40xxStatsObject(XmlNodeList iNodes) : base(iNodes) { }

        /// <summary>
        /// Returns the first match for the controller, slot and function triple, or null when the
        /// fetch gives null or an empty list. The indexes become decimal strings, so Get(sc, 1, 2,
        /// 0) filters on "1", "2" and "0". Passing null attributes and false asks for every
        /// attribute in a synchronous fetch.
        /// </summary>
        public static QLA40xxStatsObject Get(StorageCenter iSystemCom, uint iControllerIndex, uint iSlotIndex, uint iFunctionIndex)
        {
            // Get a bunch of filter values to search for
            Dictionary<string, string> theFilter = new Dictionary<string, string>(3);
            // The three keys are inherited constants, and Dictionary.Add throws on a duplicate
            // key, so they must stay distinct.
            theFilter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            theFilter.Add(ATTRIBUTE_SlotIndex, Convert.ToString(iSlotIndex));
            theFilter.Add(ATTRIBUTE_FunctIndex, Convert.ToString(iFunctionIndex));
            
            List<QLA40xxStatsObject> theObjects = GetBulk(iSystemCom, null, theFilter, false);
            QLA40xxStatsObject theRetVal = null;
            if (theObjects != null && theObjects.Count > 0)
                theRetVal = theObjects[0];

            return (theRetVal);
        }

        #region Bulk Get methods
        //
        // Bulk Get
        //
        public static List<QLA40xxStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // Starts empty, so an empty set of node lists produces an empty list rather than null,
            // and the results keep the order of the node lists.
            List<QLA40xxStatsObject> retObjects = new List<QLA40xxStatsObject>();

            // Fetch a generic object.
            List<XmlNodeList> theNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // Translate into specific objects.
            foreach (XmlNodeList theNodeList in theNodeLists)
            {
                retObjects.Add(new QLA40xxStatsObject(theNodeList));
            }

            return (retObjects);
        }
        /// <summary>
        /// The shorter overloads fill each omitted argument with null for attributes and filter,
        /// and with false for async.
        /// </summary>
        public static List<QLA40xxStatsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        { return GetBulk(iSystemCom, null, null, iDoAsync); }
        public static List<QLA40xxStatsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        { return GetBulk(iSystemCom, null, iFilter, false); }
        public static List<QLA40xxStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        { return GetBulk(iSystemCom, iAttributes, null, false); }
        public static List<QLA40xxStatsObject> GetBulk(StorageCenter iSystemCom)
        { return GetBulk(iSystemCom, null, null, false); }
        #endregion


        #region Definition Object Attributes
        /// <summary>
        ///     Build
        /// </summary>
        public uint Build
        { get { return (GetAttributeUInt(ATTRIBUTE_Build)); } }

        /// <summary>
        ///     DsdList0TNum
        /// </summary>
        public uint DsdList0TNum
        { get { return (GetAttributeUInt(ATTRIBUTE_DsdList0TNum)); } }

        /// <summary>
        ///     DsdList1TNum
        /// </summary>
        public uint DsdList1TNum
        { get { return (GetAttributeUInt(ATTRIBUTE_DsdList1TNum)); } }

        /// <summary>
        ///     ISCSIPortSpeed
        /// </summary>
        public iSCSIPortSpeed iSCSIPortSpeed
        { get { return ((iSCSIPortSpeed)GetAttributeUInt(ATTRIBUTE_ISCSIPortSpeed)); } }

        /// <summary>
        ///     ISPRevLevel
        /// </summary>
        public override uint ISPRevLevel
        { get { return (GetAttributeUInt(ATTRIBUTE_ISPRevLevel)); } }

        /// <summary>
        ///     Major
        /// </summary>
        public uint Major
        { get { return (GetAttributeUInt(ATTRIBUTE_Major)); } }

        /// <summary>
        ///     MaxSG0Size
        /// </summary>
        public uint MaxSG0Size
        { get { return (GetAttributeUInt(ATTRIBUTE_MaxSG0Size)); } }

        /// <summary>
        ///     MaxSG1Size
        /// </summary>
        public uint MaxSG1Size
        { get { return (GetAttributeUInt(ATTRIBUTE_MaxSG1Size)); } }

        /// <summary>
        ///     MediaTypeLevel
        /// </summary>
        public iSCSIMediaType MediaTypeLevel
        { get { return ((iSCSIMediaType)GetAttributeUInt(ATTRIBUTE_MediaTypeLevel)); } }

        /// <summary>
        ///     Minor
        /// </summary>
        public uint Minor
        { get { return (GetAttributeUInt(ATTRIBUTE_Minor)); } }

        /// <summary>
        ///     Patch
        /// </summary>
        public uint Patch
        { get { return (GetAttributeUInt(ATTRIBUTE_Patch)); } }

        /// <summary>
        ///     PortMAC
        /// </summary>
        public string PortMAC
        { get { return (GetAttributeString(ATTRIBUTE_PortMac)); } }
        #endregion
        #endregion
    }
}
