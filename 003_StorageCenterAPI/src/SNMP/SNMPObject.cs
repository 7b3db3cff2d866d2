/*
 * Wraps the SNMP agent settings of a storage system as an object whose properties are backed by
 * named attributes. The static Get and GetBulk methods build a query from an attribute list, a
 * filter and a flag, and pass it with this type's strings to GalnorenObject.GetBulkInternal. Each
 * XmlNodeList that comes back is wrapped in a new SNMPObject through the private constructor. The
 * properties then read and write the record's values through the inherited typed accessors, keyed
 * by the ATTRIBUTE_ constants.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.SNMP
{
    public class SNMPObject : GalnorenObject
    {
        protected override String GetObjectType()
        {
          return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
          return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns an empty list: this record type declares no key attribute, unlike the indexed
        /// types, and Get accordingly takes no index.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
          List<String> retVal = new List<String>(0);
          return retVal;
        }

        /// <summary>
        /// These are the attribute names as stored, and some differ from the property names
        /// (ReadCommun backs ReadCommunity). Use these strings when filtering or requesting
        /// attributes.
        /// </summary>
        public static readonly String ATTRIBUTE_AgentAdminStatus = "AgentAdminStatus";
        public static readonly String ATTRIBUTE_AgentOperStatus = "AgentOperStatus";
        public static readonly String ATTRIBUTE_Inform = "Inform";
        public static readonly String ATTRIBUTE_ReadCommun = "ReadCommun";
        public static readonly String ATTRIBUTE_TrapAdminStatus = "TrapAdminStatus";
        public static readonly String ATTRIBUTE_TrapCommun = "TrapCommun";
        public static readonly String ATTRIBUTE_TrapDest = "TrapDest";
        public static readonly String ATTRIBUTE_TrapOperStatus = "TrapOperStatus";
        public static readonly String ATTRIBUTE_TrapPort = "TrapPort";
        public static readonly String ATTRIBUTE_TrapType = "TrapType";
        public static readonly String ATTRIBUTE_WriteCommun = "WriteCommun";

        /// <summary>
        /// The type and subtype strings identify the record kind to GetBulkInternal, and the
        /// subtype is null for this type. OBJECT_XML_KEY is a separate element key passed alongside
        /// them, and its text is not the same as the type.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "SNMP";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "SNMPAgent";

        /// <summary>
        /// Private, so instances come only from the query helpers; the node list is handed
        /// unchanged to the base class.
        /// </summary>
        private SNMPObject( XmlNodeList iNodes )
          : base( iNodes )
        {
          //Empty constructor
        }

        /// <summary>
        /// Queries with no attribute list, an empty filter and the flag false. Returns the first
        /// object found, or null when none comes back, so callers must check for null.
        /// </summary>
        public static SNMPObject Get( StorageCenter iSystemCom )
        {
          Dictionary<String, String> filter = new Dictionary<string, string>(0);

          List<SNMPObject> objList = GetBulk( iSystemCom, null, filter, false );
          SNMPObject retVal = null;

          if ( objList != null && objList.Count > 0 )
          {
            retVal = objList[ 0 ];
          }

          return retVal;
        }

        /// <summary>
        /// Each XmlNodeList from GetBulkInternal becomes one SNMPObject, in the same order. If no
        /// node lists are returned, the result is an empty list, not null.
        /// </summary>
        public static List<SNMPObject> GetBulk( StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync )
        {
          List<SNMPObject> retVal = new List<SNMPObject>();

          List<XmlNodeList> objNodes = GalnorenObject.GetBulkInternal( iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY );

          foreach ( XmlNodeList node in objNodes )
          {
            retVal.Add( new SNMPObject( node ) );
          }

          return retVal;
        }

        /// <summary>
        /// The shorter overloads all forward to the four-argument GetBulk, using null for an
        /// omitted attribute list or filter and false for the flag.
        /// </summary>
        public static List<SNMPObject> GetBulk( StorageCenter iSystemCom, Boolean iDoAsync )
        {
          return GetBulk( iSystemCom, null, null, iDoAsync );
        }

        public static List<SNMPObject> GetBulk( StorageCenter iSystemCom, Dictionary<String, String> iFilter )
        {
          return GetBulk( iSystemCom, null, iFilter, false );
        }

        public static List<SNMPObject> GetBulk( StorageCenter iSystemCom, String[] iAttributes )
        {
          return GetBulk( iSystemCom, iAttributes, null, false );
        }

        public static List<SNMPObject> GetBulk( StorageCenter iSystemCom )
        {
          return GetBulk( iSystemCom, null, null, false );
        }

        public AdminStatus AgentAdminStatus
        {
          get
          {
            // Casting a uint to an enum does no checking. A stored value outside AdminStatus's
            // members comes back as an unnamed enum value rather than raising an error.
            return (AdminStatus)GetAttributeUInt( ATTRIBUTE_AgentAdminStatus );
          }
          set
          {
            SetAttributeUInt( ATTRIBUTE_AgentAdminStatus, (uint)value );
          }
        }

        /// <summary>
        /// Read-only: there is no setter, so the agent's operational status can only be observed.
        /// </summary>
        public OperStatus AgentOperStatus
        {
          get
          {
            return (OperStatus)GetAttributeUInt( ATTRIBUTE_AgentOperStatus );
          }
        }

        public Boolean Inform
        {
          get
          {
            // The getter and setter pass the same 1 and 0 pair. Keep the two calls matched if the
            // stored encoding changes, or a written value will not read back the same.
            return GetAttributeBool( ATTRIBUTE_Inform, 1, 0, false );
          }
          set
          {
            SetAttributeBool( ATTRIBUTE_Inform, value, 1, 0 );
          }
        }

        public String ReadCommunity
        {
          get
          {
            return GetAttributeString( ATTRIBUTE_ReadCommun );
          }
          set
          {
            SetAttributeString( ATTRIBUTE_ReadCommun, value );
          }
        }

        public AdminStatus TrapAdminStatus
        {
          get
          {
            return (AdminStatus)GetAttributeUInt( ATTRIBUTE_TrapAdminStatus );
          }
          set
          {
            SetAttributeUInt( ATTRIBUTE_TrapAdminStatus, (uint)value );
          }
        }

        public String TrapCommunity
        {
          get
          {
            return GetAttributeString( ATTRIBUTE_TrapCommun );
          }
          set
          {
            SetAttributeString( ATTRIBUTE_TrapCommun, value );
          }
        }

        public String TrapDestination
        {
          get
          {
            return GetAttributeString( ATTRIBUTE_TrapDest );
          }
          set
          {
            SetAttributeString( ATTRIBUTE_TrapDest, value );
          }
        }

        public OperStatus TrapOperStatus
        {
          get
          {
            return (OperStatus)GetAttributeUInt( ATTRIBUTE_TrapOperStatus );
          }
        }

        /// <summary>
        /// Exposed as a raw uint with no range check; the setter stores whatever value it is given.
        /// </summary>
        public uint TrapPort
        {
          get
          {
            return GetAttributeUInt( ATTRIBUTE_TrapPort );
          }
          set
          {
            SetAttributeUInt( ATTRIBUTE_TrapPort, value );
          }
        }

        public SNMPTrapType TrapType
        {
          get
          {
            return (SNMPTrapType)GetAttributeUInt( ATTRIBUTE_TrapType );
          }
          set
          {
            SetAttributeUInt( ATTRIBUTE_TrapType, (uint)value );
          }
        }

        public String WriteCommunity
        {
          get
          {
            return GetAttributeString( ATTRIBUTE_WriteCommun );
          }
          set
          {
            SetAttributeString( ATTRIBUTE_WriteCommun, value );
          }
        }
    }
}
