/*
 * Wraps WWName records of type SERVER_WWNAME as CommonServerWWNObject instances keyed by Index.
 * Queries run through GalnorenObject.GetBulkInternal and wrap each returned XmlNodeList. GetBulk
 * returns the concrete type, while GetBulkBase returns the same objects in a base-typed list.
 * Create registers a name against a server and sends either a port type or a port ID, depending on
 * the transport. DeleteAll removes every record, one at a time.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Server
{
    public class ServerWWNameObject : CommonServerWWNObject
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
        /// Index is the sole key attribute, and it is the same one Get filters on.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
          List<String> retVal = new List<String>(1);
          retVal.Add( ATTRIBUTE_Index );
          return retVal;
        }

        protected static readonly String OBJECT_TYPE = "SERVER_WWNAME";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "WWName";

        private ServerWWNameObject( XmlNodeList iNodes )
          : base( iNodes )
        {
          //Empty constructor
        }

        /// <summary>
        /// Returns the first record whose Index matches the decimal text of iIndex, or null when
        /// none does.
        /// </summary>
        public static ServerWWNameObject Get( StorageCenter iSystemCom, uint iIndex )
        {
          Dictionary<String, String> filter = new Dictionary<string, string>( 2 );
          filter.Add( ATTRIBUTE_Index, Convert.ToString( iIndex ) );

          List<ServerWWNameObject> objList = GetBulk( iSystemCom, null, filter, false );
          ServerWWNameObject retVal = null;

          if ( objList != null && objList.Count > 0 )
          {
            retVal = objList[ 0 ];
          }

          return retVal;
        }

        /// <summary>
        /// Each node list from GetBulkInternal becomes one object, and the order is kept.
        /// </summary>
        public static List<ServerWWNameObject> GetBulk( StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoSync )
        {
          List<ServerWWNameObject> retVal = new List<ServerWWNameObject>();

          List<XmlNodeList> objNodes = GalnorenObject.GetBulkInternal( iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY );

          foreach ( XmlNodeList node in objNodes )
          {
            retVal.Add( new ServerWWNameObject( node ) );
          }

          return retVal;
        }

        public static List<ServerWWNameObject> GetBulk( StorageCenter iSystemCom, Boolean iDoSync )
        {
          return GetBulk( iSystemCom, null, null, iDoSync );
        }

        public static List<ServerWWNameObject> GetBulk( StorageCenter iSystemCom, Dictionary<String, String> iFilter )
        {
          return GetBulk( iSystemCom, null, iFilter, false );
        }

        public static List<ServerWWNameObject> GetBulk( StorageCenter iSystemCom, String[] iAttributes )
        {
          return GetBulk( iSystemCom, iAttributes, null, false );
        }

        public static List<ServerWWNameObject> GetBulk( StorageCenter iSystemCom )
        {
          return GetBulk( iSystemCom, null, null, false );
        }

        /// <summary>
        /// Runs the same query as GetBulk but collects the results into a
        /// List&lt;CommonServerWWNObject&gt;. List&lt;T&gt; is invariant, so the concrete list
        /// could not be reused as the base-typed list.
        /// </summary>
        public static List<CommonServerWWNObject> GetBulkBase( StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoSync )
        {
          List<CommonServerWWNObject> retVal = new List<CommonServerWWNObject>();

          List<XmlNodeList> objNodes = GalnorenObject.GetBulkInternal( iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY );

          foreach ( XmlNodeList node in objNodes )
          {
            retVal.Add( new ServerWWNameObject( node ) );
          }

          return retVal;
        }

        public static List<CommonServerWWNObject> GetBulkBase( StorageCenter iSystemCom, Boolean iDoSync )
        {
          return GetBulkBase( iSystemCom, null, null, iDoSync );
        }

        public static List<CommonServerWWNObject> GetBulkBase( StorageCenter iSystemCom, Dictionary<String, String> iFilter )
        {
          return GetBulkBase( iSystemCom, null, iFilter, false );
        }

        public static List<CommonServerWWNObject> GetBulkBase( StorageCenter iSystemCom, String[] iAttributes )
        {
          return GetBulkBase( iSystemCom, iAttributes, null, false );
        }

        public static List<CommonServerWWNObject> GetBulkBase( StorageCenter iSystemCom )
        {
          return GetBulkBase( iSystemCom, null, null, false );
        }

        /// <summary>
        /// Always sends the port WWN, and the server index as decimal text, then adds one attribute
        /// that depends on the transport.
        /// </summary>
        public static ServerWWNameObject Create( StorageCenter iSystemCom, String iWWName, uint iServer, ProtocolTransportType iPortType, String iPortID )
        {
          Dictionary<String, String> attribs = new Dictionary<String, String>( 3 );
          attribs.Add( ATTRIBUTE_PortWWN, iWWName );
          attribs.Add( ATTRIBUTE_ServerID, Convert.ToString( iServer ) );

          if( iPortType == ProtocolTransportType.iSCSI )
          {
            // For iSCSI, the port type is sent as its underlying integer in decimal text (the "d"
            // format) and iPortID is ignored. Any other transport sends iPortID and no port type.
            attribs.Add( ATTRIBUTE_PortType, iPortType.ToString( "d" ) );
          }
          else
          {
            attribs.Add( ATTRIBUTE_PortID, iPortID );
          }

          XMLResult result = CompObjectFactory.CreateObject( iSystemCom, OBJECT_TYPE, attribs );

          ServerWWNameObject retVal = null;

          // The return value stays null if the result is null, reports any error code other than
          // NoError, or has no WWName child, so callers must check it.
          if ( result != null && result.ErrorCode == ErrorCode.NoError )
          {
            List<XmlNodeList> objNodes = result.GetChildNodes( OBJECT_XML_KEY );

            if ( objNodes != null && objNodes.Count > 0 )
            {
              retVal = new ServerWWNameObject( objNodes[ 0 ] );
            }
          }

          return retVal;
        }

        public Boolean DeleteObject( StorageCenter iSystemCom )
        {
          return DeleteObjectGeneric( iSystemCom );
        }

        /// <summary>
        /// Because &amp;= evaluates every call, each record is deleted even after an earlier
        /// failure. Returns true only if all deletes succeed, and true for an empty list.
        /// </summary>
        public static Boolean DeleteAll( StorageCenter iSystemCom )
        {
          Boolean retVal = true;

          List<ServerWWNameObject> objList = GetBulk( iSystemCom );

          if ( objList == null )
          {
            StorageCenterAPI.Logging.Logger.WriteError( "Error getting server WWN objects from system" );
            return false;
          }

          foreach ( ServerWWNameObject obj in objList )
          {
            retVal &= obj.DeleteObject( iSystemCom );
          }

          return retVal;
        }

        /// <summary>
        /// Declared here and used by Create for ports that are not iSCSI.
        /// </summary>
        public static readonly String ATTRIBUTE_PortID = "PortID";

        /// <summary>
        /// Read and written as a plain string; nothing here ties it to the port type.
        /// </summary>
        public string PortID
        {
          get
          {
            return GetAttributeString( ATTRIBUTE_PortID );
          }
          set
          {
            SetAttributeString( ATTRIBUTE_PortID, value );
          }
        }
    }
}
