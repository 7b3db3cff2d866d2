/*
 * Wraps rows of disk class history from the MCSRM record type, subtype DClassHistory, as
 * attribute-backed objects keyed by Index. Get filters on a single Index value. GetBulk turns each
 * XmlNodeList from GalnorenObject.GetBulkInternal into one object. The properties read and write
 * the row's numeric and text attributes through the inherited accessors.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.SRM
{
    public class SRMDiskClassHistoryObject : GalnorenObject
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
        /// Index is the only key attribute, matching the single filter entry that Get builds.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
          List<String> retVal = new List<String>(1);
          retVal.Add( ATTRIBUTE_Index );
          return retVal;
        }

        public static readonly String ATTRIBUTE_DClassIndex = "DClassIndex";
        public static readonly String ATTRIBUTE_Index = "Index";
        public static readonly String ATTRIBUTE_SamplNumber = "SamplNumber";
        public static readonly String ATTRIBUTE_SeqNumber = "SeqNumber";
        public static readonly String ATTRIBUTE_TimeStamp = "TimeStamp";
        public static readonly String ATTRIBUTE_Value = "Value";

        /// <summary>
        /// Static initializers run in textual order, so OBJECT_SUBTYPE is already set when
        /// OBJECT_XML_KEY copies it. Moving OBJECT_XML_KEY above OBJECT_SUBTYPE would leave the key
        /// null.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "MCSRM";
        protected static readonly String OBJECT_SUBTYPE = "DClassHistory";
        protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;

        private SRMDiskClassHistoryObject( XmlNodeList iNodes )
          : base( iNodes )
        {
          //Empty constructor
        }

        /// <summary>
        /// Converts the index to decimal text for the filter, so 12 becomes "12". Returns the first
        /// match, or null when nothing matches.
        /// </summary>
        public static SRMDiskClassHistoryObject Get( StorageCenter iSystemCom, uint iIndex )
        {
          Dictionary<String, String> filter = new Dictionary<string, string>(1);
          filter.Add( ATTRIBUTE_Index, Convert.ToString( iIndex ) );

          List<SRMDiskClassHistoryObject> objList = GetBulk( iSystemCom, null, filter, false );
          SRMDiskClassHistoryObject retVal = null;

          if ( objList != null && objList.Count > 0 )
          {
            retVal = objList[ 0 ];
          }

          return retVal;
        }

        /// <summary>
        /// Builds one object per node list, keeping the order in which GetBulkInternal returns
        /// them.
        /// </summary>
        public static List<SRMDiskClassHistoryObject> GetBulk( StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync )
        {
          List<SRMDiskClassHistoryObject> retVal = new List<SRMDiskClassHistoryObject>();

          List<XmlNodeList> objNodes = GalnorenObject.GetBulkInternal( iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY );

          foreach ( XmlNodeList node in objNodes )
          {
            retVal.Add( new SRMDiskClassHistoryObject( node ) );
          }

          return retVal;
        }

        /// <summary>
        /// Convenience overloads: each forwards with null for an omitted attribute list or filter
        /// and false for the flag.
        /// </summary>
        public static List<SRMDiskClassHistoryObject> GetBulk( StorageCenter iSystemCom, Boolean iDoAsync )
        {
          return GetBulk( iSystemCom, null, null, iDoAsync );
        }

        public static List<SRMDiskClassHistoryObject> GetBulk( StorageCenter iSystemCom, Dictionary<String, String> iFilter )
        {
          return GetBulk( iSystemCom, null, iFilter, false );
        }

        public static List<SRMDiskClassHistoryObject> GetBulk( StorageCenter iSystemCom, String[] iAttributes )
        {
          return GetBulk( iSystemCom, iAttributes, null, false );
        }

        public static List<SRMDiskClassHistoryObject> GetBulk( StorageCenter iSystemCom )
        {
          return GetBulk( iSystemCom, null, null, false );
        }

        public uint DClassIndex
        {
          get
          {
            return GetAttributeUInt( ATTRIBUTE_DClassIndex );
          }
          set
          {
            SetAttributeUInt( ATTRIBUTE_DClassIndex, value );
          }
        }

        /// <summary>
        /// Read-only, which fits its role as the key attribute that GetKeyAttributes reports.
        /// </summary>
        public uint Index
        {
          get
          {
            return GetAttributeUInt( ATTRIBUTE_Index );
          }
        }

        public uint SampleNumber
        {
          get
          {
            return GetAttributeUInt( ATTRIBUTE_SamplNumber );
          }
          set
          {
            SetAttributeUInt( ATTRIBUTE_SamplNumber, value );
          }
        }

        public uint SequenceNumber
        {
          get
          {
            return GetAttributeUInt( ATTRIBUTE_SeqNumber );
          }
          set
          {
            SetAttributeUInt( ATTRIBUTE_SeqNumber, value );
          }
        }

        /// <summary>
        /// The timestamp is kept as the raw attribute string; no date parsing happens here.
        /// </summary>
        public String TimeStamp
        {
          get
          {
            return GetAttributeString( ATTRIBUTE_TimeStamp );
          }
          set
          {
            SetAttributeString( ATTRIBUTE_TimeStamp, value );
          }
        }

        /// <summary>
        /// Value, SampleNumber and SequenceNumber are plain uints, and their setters do no range
        /// checks.
        /// </summary>
        public uint Value
        {
          get
          {
            return GetAttributeUInt( ATTRIBUTE_Value );
          }
          set
          {
            SetAttributeUInt( ATTRIBUTE_Value, value );
          }
        }
    }
}
