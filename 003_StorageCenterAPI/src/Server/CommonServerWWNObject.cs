using System;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Server
{
    /// <summary>
    ///  Server object class with the attributes that are common across all the
    ///  Server WWN object types.
    /// </summary>
    public abstract class CommonServerWWNObject : GalnorenObject
    {
        /// <summary>
        /// Attribute names shared by every server WWN object type.
        /// </summary>
        public static readonly String ATTRIBUTE_Index = "Index";
        public static readonly String ATTRIBUTE_PortType = "PortType";
        public static readonly String ATTRIBUTE_PortWWN = "PortWWN";
        public static readonly String ATTRIBUTE_ServerID = "ServerID";

        protected CommonServerWWNObject(XmlNodeList iNodeList)
            : base(iNodeList)
        {
        }

        #region Properties
        /// <summary>
        /// Gets the Index of the WWN
        /// </summary>
        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// Gets or Sets the Protocl Transport Type property of the WWN
        /// </summary>
        public ProtocolTransportType PortType
        {
            get
            {
                // The raw uint is cast to ProtocolTransportType, so unknown values come through as
                // unnamed enum numbers.
                return (ProtocolTransportType)GetAttributeUInt(ATTRIBUTE_PortType);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_PortType, (uint)value);
            }
        }

        /// <summary>
        /// Gets or Sets the Port World Wide Name of the WWN.
        /// </summary>
        public String PortWWN
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_PortWWN);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_PortWWN, value);
            }
        }

        /// <summary>
        /// Returns the ServerID to which this particular WWN belongs to.
        /// </summary>
        public uint ServerID
        {
            get
            {
                // Links this WWN to the server whose Index matches this value.
                return GetAttributeUInt(ATTRIBUTE_ServerID);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ServerID, value);
            }
        }
        #endregion
    }
}
