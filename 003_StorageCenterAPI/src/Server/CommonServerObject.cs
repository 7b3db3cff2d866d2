using System;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Server
{
    /// <summary>
    ///  Server object class with the attributes that are common across all the 
    ///  Server object types..
    /// </summary>
    public abstract class CommonServerObject : GalnorenObject
    {
        /// <summary>
        /// Attribute names shared by every server object type; subclasses inherit both the names
        /// and the properties below.
        /// </summary>
        public static readonly String ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly String ATTRIBUTE_Index = "Index";
        public static readonly String ATTRIBUTE_IPAddress = "IPAddress";
        public static readonly String ATTRIBUTE_Name = "Name";
        public static readonly String ATTRIBUTE_Notes = "Notes";
        public static readonly String ATTRIBUTE_ParentFolder = "ParentFolder";

        protected CommonServerObject(XmlNodeList iNodeList)
            : base(iNodeList)
        {
        }

        #region Properties
        /// <summary>
        /// Gets or Sets Administration Status on Server
        /// </summary>
        public StorageCenterAPI.AdminStatus AdminStatus
        {
            get
            {
                // AdminStatus is read and written as a signed int here, while SCUpgradeGlobal
                // stores AdminStatus values through uint.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value);
            }
        }

        /// <summary>
        /// Gets or sets an index of a Server object
        /// </summary>
        public uint Index
        {
            // Read-only despite the summary; Index has no setter.
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// Gets or sets an IPAddress of a Server
        /// </summary>
        public String IPAddress
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_IPAddress);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_IPAddress, value);
            }
        }

        /// <summary>
        /// Gets or sets a Name of a Server
        /// </summary>
        public string Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Name);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Name, value);
            }
        }

        /// <summary>
        /// Gets or sets the Notes of a Server
        /// </summary>
        public string Notes
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Notes);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Notes, value);
            }
        }

        /// <summary>
        /// Gets or sets the ParentFolder of a Server in StorageCenter.
        /// </summary>
        public uint ParentFolder
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ParentFolder);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ParentFolder, value);
            }
        }
        #endregion
    }
}
