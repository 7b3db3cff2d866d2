/*
 * Wraps processor sensor records fetched from a StorageCenter as read-only objects, one object per
 * returned XML node list. Every query goes through the four-argument GetBulk, which hands this
 * class's type, subtype and XML key strings to the inherited GetBulkInternal and wraps each
 * result. Get narrows that query to a single ProcessorIndex and returns the first match or null,
 * and the other GetBulk overloads only fill in null or false defaults. Each property reads one
 * named attribute from the wrapped nodes through the inherited GetAttribute helpers, so nothing is
 * cached or computed here.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI;

namespace StorageCenterAPI.Platform
{
	/// <summary>
	/// Instances hold only what the base class keeps from the constructor's node list; every
	/// property is a fresh attribute lookup.
	/// </summary>
	public class PlatformProcessorSensorObject : GalnorenObject
	{
		/// <summary>
		/// These three strings are passed together to GetBulkInternal on every query; the XML key
		/// is the same text as the subtype.
		/// </summary>
		protected static readonly string OBJECT_TYPE = "eCos";
		protected static readonly string OBJECT_SUBTYPE = "PlatformProcessorSensors";
		protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

		/// <summary>
		/// The attribute names are public so callers can use them as filter keys or as entries in
		/// the attribute array given to GetBulk.
		/// </summary>
		public static readonly string ATTRIBUTE_ProcessorControllerID = "ProcessorControllerID";
		public static readonly string ATTRIBUTE_ProcessorIndex = "ProcessorIndex";
		public static readonly string ATTRIBUTE_ProcessorOne = "ProcessorOne";
		public static readonly string ATTRIBUTE_ProcessorOneDisabled = "ProcessorOneDisabled";
		public static readonly string ATTRIBUTE_ProcessorOneFRB1 = "ProcessorOneFRB1";
		public static readonly string ATTRIBUTE_ProcessorOneFRB2 = "ProcessorOneFRB2";
		public static readonly string ATTRIBUTE_ProcessorOneFRB3 = "ProcessorOneFRB3";
		public static readonly string ATTRIBUTE_ProcessorOneIERR = "ProcessorOneIERR";
		public static readonly string ATTRIBUTE_ProcessorOnePresent = "ProcessorOnePresent";
		public static readonly string ATTRIBUTE_ProcessorOneTermPresent = "ProcessorOneTermPresent";
		public static readonly string ATTRIBUTE_ProcessorOneThermalTrip = "ProcessorOneThermalTrip";
		public static readonly string ATTRIBUTE_ProcessorTwo = "ProcessorTwo";
		public static readonly string ATTRIBUTE_ProcessorTwoDisabled = "ProcessorTwoDisabled";
		public static readonly string ATTRIBUTE_ProcessorTwoFRB1 = "ProcessorTwoFRB1";
		public static readonly string ATTRIBUTE_ProcessorTwoFRB2 = "ProcessorTwoFRB2";
		public static readonly string ATTRIBUTE_ProcessorTwoFRB3 = "ProcessorTwoFRB3";
		public static readonly string ATTRIBUTE_ProcessorTwoIERR = "ProcessorTwoIERR";
		public static readonly string ATTRIBUTE_ProcessorTwoPresent = "ProcessorTwoPresent";
		public static readonly string ATTRIBUTE_ProcessorTwoTermPresent = "ProcessorTwoTermPresent";
		public static readonly string ATTRIBUTE_ProcessorTwoThermalTrip = "ProcessorTwoThermalTrip";


		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}
		
		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}
		
		/// <summary>
		/// Returns a new one-element list on each call; Get filters on the same ProcessorIndex
		/// attribute, so the two must be changed together.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> keys = new List<string>(1);
			keys.Add(ATTRIBUTE_ProcessorIndex);
			return keys;
		}
		
		/// <summary>
		/// Private, so instances only come from the static Get and GetBulk methods, each wrapping
		/// one node list from GetBulkInternal.
		/// </summary>
		private PlatformProcessorSensorObject(XmlNodeList iNodes) : base(iNodes)
		{
		}
		
		/// <summary>
		/// Returns the first matching object, or null when the query yields nothing; if several
		/// records share the index, the rest are dropped.
		/// </summary>
		public static PlatformProcessorSensorObject Get(StorageCenter iSystemCom, uint iProcessorIndex)
		{
			Dictionary<String,String> tFilter = new Dictionary<String,String>(1);
			// The index is sent as decimal text, so 3 becomes the filter value "3".
			tFilter.Add(ATTRIBUTE_ProcessorIndex, Convert.ToString(iProcessorIndex));
			List<PlatformProcessorSensorObject> tObjects = PlatformProcessorSensorObject.GetBulk(iSystemCom, null, tFilter, false);
			PlatformProcessorSensorObject tObject = null;
			if (tObjects != null && tObjects.Count > 0)
			{
				tObject = tObjects[0];
			}
			return tObject;
		}
		
		/// <summary>
		/// Central query: null attributes or a null filter are passed through unchanged to
		/// GetBulkInternal, and the result list keeps the order of the returned node lists.
		/// </summary>
		public static List<PlatformProcessorSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<String,String> iFilter, bool iDoAsync)
		{
			List<PlatformProcessorSensorObject> tObjects = new List<PlatformProcessorSensorObject>();
			List<XmlNodeList> tNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList node in tNodes)
			{
				tObjects.Add(new PlatformProcessorSensorObject(node));
			}
			return tObjects;
		}
		
		/// <summary>
		/// These overloads only supply defaults: null attributes, a null filter and a synchronous
		/// call unless iDoAsync is given.
		/// </summary>
		public static List<PlatformProcessorSensorObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		
		public static List<PlatformProcessorSensorObject> GetBulk(StorageCenter iSystemCom, Dictionary<String,String> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		
		public static List<PlatformProcessorSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		
		public static List<PlatformProcessorSensorObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		
		/// <summary>
		/// The uint properties convert the attribute text through GetAttributeUInt; ProcessorIndex
		/// is the value Get and GetKeyAttributes match on.
		/// </summary>
		public uint ProcessorControllerID
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_ProcessorControllerID);
			}
		}
		
		public uint ProcessorIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_ProcessorIndex);
			}
		}
		
		/// <summary>
		/// ProcessorOne and ProcessorTwo come back as raw strings, unlike the flag properties
		/// beside them.
		/// </summary>
		public string ProcessorOne
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_ProcessorOne);
			}
		}
		
		/// <summary>
		/// Every flag property calls GetAttributeBool with the same arguments 1, 0 and false, so a
		/// change to how flags are read has to be made in all fourteen of them.
		/// </summary>
		public bool ProcessorOneDisabled
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorOneDisabled, 1, 0, false);
			}
		}
		
		public bool ProcessorOneFRB1
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorOneFRB1, 1, 0, false);
			}
		}
		
		public bool ProcessorOneFRB2
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorOneFRB2, 1, 0, false);
			}
		}
		
		public bool ProcessorOneFRB3
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorOneFRB3, 1, 0, false);
			}
		}
		
		public bool ProcessorOneIERR
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorOneIERR, 1, 0, false);
			}
		}
		
		public bool ProcessorOnePresent
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorOnePresent, 1, 0, false);
			}
		}
		
		public bool ProcessorOneTermPresent
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorOneTermPresent, 1, 0, false);
			}
		}
		
		public bool ProcessorOneThermalTrip
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorOneThermalTrip, 1, 0, false);
			}
		}
		
		public string ProcessorTwo
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_ProcessorTwo);
			}
		}
		
		public bool ProcessorTwoDisabled
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorTwoDisabled, 1, 0, false);
			}
		}
		
		public bool ProcessorTwoFRB1
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorTwoFRB1, 1, 0, false);
			}
		}
		
		public bool ProcessorTwoFRB2
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorTwoFRB2, 1, 0, false);
			}
		}
		
		public bool ProcessorTwoFRB3
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorTwoFRB3, 1, 0, false);
			}
		}
		
		public bool ProcessorTwoIERR
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorTwoIERR, 1, 0, false);
			}
		}
		
		public bool ProcessorTwoPresent
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorTwoPresent, 1, 0, false);
			}
		}
		
		public bool ProcessorTwoTermPresent
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorTwoTermPresent, 1, 0, false);
			}
		}
		
		public bool ProcessorTwoThermalTrip
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_ProcessorTwoThermalTrip, 1, 0, false);
			}
		}
	}
}
