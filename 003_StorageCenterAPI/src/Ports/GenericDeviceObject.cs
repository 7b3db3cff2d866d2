/*
 * Wraps a device record held as an XML node list, exposing its controller and object indexes as
 * unsigned attributes read through the base class, and declares those same two attribute names,
 * controller first, as the key that identifies the object.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    public abstract class GenericDeviceObject : GalnorenObject
    {
        #region Constructors

        /// <summary>
        /// Builds a new list on each call, so a caller may change the returned list without
        /// affecting later calls.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keyAttrs = new List<string>(2);
            keyAttrs.Add(ATTRIBUTE_ControllerIndex);
            keyAttrs.Add(ATTRIBUTE_ObjIndex);
            return keyAttrs;
        }

        protected GenericDeviceObject(XmlNodeList iNodeList)
            : base(iNodeList)
        {
        }

        #endregion Constructors
        #region Attributes

        /// <summary>
        /// Controller the device belongs to.
        /// </summary>
        public uint ControllerIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ControllerIndex); }
        }

        /// <summary>
        /// Index of the object.
        /// </summary>
        public uint ObjectIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ObjIndex); }
        }

        #region Attribute Keys

        /// <summary>
        /// Used by both ControllerIndex and GetKeyAttributes, so changing this name alters both the
        /// attribute lookup and the identifying key.
        /// </summary>
        public static readonly string ATTRIBUTE_ControllerIndex = "ControllerIndex";
        public static readonly string ATTRIBUTE_ObjIndex = "ObjIndex";

        #endregion Attribute Keys

        #endregion Attributes
    }
}
