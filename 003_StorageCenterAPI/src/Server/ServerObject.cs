/*
 * Wraps server records of type SERVER as CommonServerObject instances keyed by Index, and adds
 * creation, deletion and an application snapshot call. Queries go through
 * GalnorenObject.GetBulkInternal, and each returned XmlNodeList is wrapped by the private
 * constructor. GetBulk returns the concrete type, while GetBulkBase returns the same objects typed
 * as the base class. Create sends a name, and optionally a parent folder, to
 * CompObjectFactory.CreateObject and wraps the first Server node of a successful result. DeleteAll
 * lists every server and deletes each one in turn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Server
{
    public class ServerObject : CommonServerObject
    {
        protected override String GetObjectType()
        {
          return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
          return OBJECT_SUBTYPE;
        }

        protected override List<String> GetKeyAttributes()
        {
          List<String> retVal = new List<String>(1);
          retVal.Add( ATTRIBUTE_Index );
          return retVal;
        }

        public static readonly String ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly String ATTRIBUTE_OperSystem = "OperSystem";
        public static readonly String ATTRIBUTE_Priority = "Priority";
        public static readonly String ATTRIBUTE_VolumeIndex = "VolumeIndex";
        public static readonly String ATTRIBUTE_WWNStatsXML = "WWNStatsXML";

        /// <summary>
        /// OBJECT_XML_KEY is the child element name that Create looks up in the creation result.
        /// GetBulkInternal also receives it along with the type strings.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "SERVER";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "Server";

        /// <summary>
        /// The method name that AppSnapshot sends through RunMethod.
        /// </summary>
        public static readonly String METHOD_AppSnapshot = "AppSnapshot";

        private ServerObject( XmlNodeList iNodes )
          : base( iNodes )
        {
          //Empty constructor
        }

        /// <summary>
        /// Filters on the decimal text of the index and returns the first match, or null when none
        /// is found.
        /// </summary>
        public static ServerObject Get( StorageCenter iSystemCom, uint iIndex )
        {
          Dictionary<String, String> filter = new Dictionary<string,string>(2);
          filter.Add( ATTRIBUTE_Index, Convert.ToString( iIndex ) );

          List<ServerObject> objList = GetBulk( iSystemCom, null, filter, false );
          ServerObject retVal = null;

          if ( objList != null && objList.Count > 0 )
          {
            retVal = objList[ 0 ];
          }

          return retVal;
        }

        /// <summary>
        /// Creates one ServerObject per node list, in the order GetBulkInternal returns them.
        /// </summary>
        public static List<ServerObject> GetBulk( StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoSync )
        {
          List<ServerObject> retVal = new List<ServerObject>();

          List<XmlNodeList> objNodes = GalnorenObject.GetBulkInternal( iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY );

          foreach ( XmlNodeList node in objNodes )
          {
            retVal.Add( new ServerObject( node ) );
          }

          return retVal;
        }

        public static List<ServerObject> GetBulk( StorageCenter iSystemCom, Boolean iDoSync )
        {
          return GetBulk( iSystemCom, null, null, iDoSync );
        }

        public static List<ServerObject> GetBulk( StorageCenter iSystemCom, Dictionary<String, String> iFilter )
        {
          return GetBulk( iSystemCom, null, iFilter, false );
        }

        public static List<ServerObject> GetBulk( StorageCenter iSystemCom, String[] iAttributes )
        {
          return GetBulk( iSystemCom, iAttributes, null, false );
        }

        public static List<ServerObject> GetBulk( StorageCenter iSystemCom )
        {
          return GetBulk( iSystemCom, null, null, false );
        }

        /// <summary>
        /// Runs the same query as GetBulk but fills a List&lt;CommonServerObject&gt;. List&lt;T&gt;
        /// is invariant, so a List&lt;ServerObject&gt; could not be passed where the base-typed
        /// list is expected.
        /// </summary>
        public static List<CommonServerObject> GetBulkBase( StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoSync )
        {
          List<CommonServerObject> retVal = new List<CommonServerObject>();

          List<XmlNodeList> objNodes = GalnorenObject.GetBulkInternal( iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY );

          foreach ( XmlNodeList node in objNodes )
          {
            retVal.Add( new ServerObject( node ) );
          }

          return retVal;
        }

        /// <summary>
        /// These forwarding overloads mirror those of GetBulk, defaulting the attributes and filter
        /// to null and the flag to false.
        /// </summary>
        public static List<CommonServerObject> GetBulkBase( StorageCenter iSystemCom, Boolean iDoSync )
        {
          return GetBulkBase( iSystemCom, null, null, iDoSync );
        }

        public static List<CommonServerObject> GetBulkBase( StorageCenter iSystemCom, Dictionary<String, String> iFilter )
        {
          return GetBulkBase( iSystemCom, null, iFilter, false );
        }

        public static List<CommonServerObject> GetBulkBase( StorageCenter iSystemCom, String[] iAttributes )
        {
          return GetBulkBase( iSystemCom, iAttributes, null, false );
        }

        public static List<CommonServerObject> GetBulkBase( StorageCenter iSystemCom )
        {
          return GetBulkBase( iSystemCom, null, null, false );
        }

        /// <summary>
        /// Sends the volume index as decimal text under VolumeIndex and returns RunMethod's success
        /// flag.
        /// </summary>
        public Boolean AppSnapshot( StorageCenter iSystemCom, uint iVolumeIndex )
        {
          Dictionary<String, String> attribs = new Dictionary<String, String>( 1 );
          attribs.Add( ATTRIBUTE_VolumeIndex, Convert.ToString( iVolumeIndex ) );

          return RunMethod( iSystemCom, METHOD_AppSnapshot, attribs );
        }

        /// <summary>
        /// Creates a server from a name only; the overload below also sets the parent folder from
        /// its index.
        /// </summary>
        public static ServerObject Create( StorageCenter iSystemCom, String iName )
        {
          Dictionary<String, String> attribs = new Dictionary<String, String>( 1 );
          attribs.Add( ATTRIBUTE_Name, iName );

          return Create( iSystemCom, attribs );
        }

        public static ServerObject Create( StorageCenter iSystemCom, String iName, uint iParentFolder )
        {
          Dictionary<String, String> attribs = new Dictionary<String, String>( 2 );
          attribs.Add( ATTRIBUTE_Name, iName );
          attribs.Add( ATTRIBUTE_ParentFolder, Convert.ToString( iParentFolder ) );

          return Create( iSystemCom, attribs );
        }

        /// <summary>
        /// Returns null in three cases: the factory gives no result, it reports any error code
        /// other than NoError, or the result has no Server child. Otherwise the first matching node
        /// list becomes the new object.
        /// </summary>
        private static ServerObject Create( StorageCenter iSystemCom, Dictionary<String, String> opts )
        {
          XMLResult result = CompObjectFactory.CreateObject( iSystemCom, OBJECT_TYPE, opts );

          ServerObject retVal = null;

          if ( result != null && result.ErrorCode == ErrorCode.NoError )
          {
            List<XmlNodeList> objNodes = result.GetChildNodes( OBJECT_XML_KEY );

            if ( objNodes != null && objNodes.Count > 0 )
            {
              retVal = new ServerObject( objNodes[ 0 ] );
            }
          }

          return retVal;
        }

        public Boolean DeleteObject( StorageCenter iSystemCom )
        {
          return DeleteObjectGeneric( iSystemCom );
        }

        /// <summary>
        /// The &amp;= operator evaluates every DeleteObject call, so one failed delete does not
        /// stop the rest. The result is true only if every delete succeeded, and an empty list
        /// gives true.
        /// </summary>
        public static Boolean DeleteAll( StorageCenter iSystemCom )
        {
          Boolean retVal = true;

          List<ServerObject> objList = GetBulk( iSystemCom );

          if ( objList == null )
          {
            StorageCenterAPI.Logging.Logger.WriteError( "Error getting server objects from system" );
            return false;
          }

          foreach ( ServerObject obj in objList )
          {
            retVal &= obj.DeleteObject( iSystemCom );
          }

          return retVal;
        }

        /// <summary>
        /// Read-only; the stored uint is cast to OperStatus without checking.
        /// </summary>
        public OperStatus OperStatus
        {
          get
          {
            return (OperStatus)GetAttributeUInt( ATTRIBUTE_OperStatus );
          }
        }

        public String OperSystem
        {
          get
          {
            return GetAttributeString( ATTRIBUTE_OperSystem );
          }
          set
          {
            SetAttributeString( ATTRIBUTE_OperSystem, value );
          }
        }

        /// <summary>
        /// Read-only; the string is returned as stored and not parsed here.
        /// </summary>
        public String WWNStatsXML
        {
          get
          {
            return GetAttributeString( ATTRIBUTE_WWNStatsXML );
          }
        }
    }
}
