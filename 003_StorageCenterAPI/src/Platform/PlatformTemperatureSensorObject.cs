/*
 * Wraps temperature sensor records fetched from a StorageCenter as read-only objects, one per XML
 * node list returned by the inherited GetBulkInternal. The four-argument GetBulk passes this
 * class's type, subtype and XML key and wraps each result, while Get narrows the query to one
 * TemperatureIndex and returns the first match or null. Properties cover three sensors, each with
 * a string reading and seven uint values, plus a controller id and the index; each property
 * performs one attribute lookup through the base class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI;

namespace StorageCenterAPI.Platform
{
	public class PlatformTemperatureSensorObject : GalnorenObject
	{
		/// <summary>
		/// These three strings go to GetBulkInternal together on every query; the XML key is the
		/// same text as the subtype.
		/// </summary>
		protected static readonly string OBJECT_TYPE = "eCos";
		protected static readonly string OBJECT_SUBTYPE = "PlatformTemperatureSensors";
		protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

		/// <summary>
		/// Each of the three sensors has eight names: one read as a string and seven read as uint
		/// (current value, two lower limits, normal max and min, two upper limits), twenty-six
		/// names in all with the two below.
		/// </summary>
		public static readonly string ATTRIBUTE_CPUOneTemp = "CPUOneTemp";
		public static readonly string ATTRIBUTE_CPUOneTempCurrentValue = "CPUOneTempCurrentValue";
		public static readonly string ATTRIBUTE_CPUOneTempLowerCrit = "CPUOneTempLowerCrit";
		public static readonly string ATTRIBUTE_CPUOneTempLowerNonCrit = "CPUOneTempLowerNonCrit";
		public static readonly string ATTRIBUTE_CPUOneTempNormalMax = "CPUOneTempNormalMax";
		public static readonly string ATTRIBUTE_CPUOneTempNormalMin = "CPUOneTempNormalMin";
		public static readonly string ATTRIBUTE_CPUOneTempUpperCrit = "CPUOneTempUpperCrit";
		public static readonly string ATTRIBUTE_CPUOneTempUpperNonCrit = "CPUOneTempUpperNonCrit";
		public static readonly string ATTRIBUTE_CPUTwoTemp = "CPUTwoTemp";
		public static readonly string ATTRIBUTE_CPUTwoTempCurrentValue = "CPUTwoTempCurrentValue";
		public static readonly string ATTRIBUTE_CPUTwoTempLowerCrit = "CPUTwoTempLowerCrit";
		public static readonly string ATTRIBUTE_CPUTwoTempLowerNonCrit = "CPUTwoTempLowerNonCrit";
		public static readonly string ATTRIBUTE_CPUTwoTempNormalMax = "CPUTwoTempNormalMax";
		public static readonly string ATTRIBUTE_CPUTwoTempNormalMin = "CPUTwoTempNormalMin";
		public static readonly string ATTRIBUTE_CPUTwoTempUpperCrit = "CPUTwoTempUpperCrit";
		public static readonly string ATTRIBUTE_CPUTwoTempUpperNonCrit = "CPUTwoTempUpperNonCrit";
		/// <summary>
		/// Names starting with baseBoard begin in lower case, so filters or attribute lists must
		/// use the exact text held in these constants.
		/// </summary>
		public static readonly string ATTRIBUTE_TemperatureControllerID = "TemperatureControllerID";
		public static readonly string ATTRIBUTE_TemperatureIndex = "TemperatureIndex";
		public static readonly string ATTRIBUTE_baseBoardTemp = "baseBoardTemp";
		public static readonly string ATTRIBUTE_baseBoardTempCurrentValue = "baseBoardTempCurrentValue";
		public static readonly string ATTRIBUTE_baseBoardTempLowerCrit = "baseBoardTempLowerCrit";
		public static readonly string ATTRIBUTE_baseBoardTempLowerNonCrit = "baseBoardTempLowerNonCrit";
		public static readonly string ATTRIBUTE_baseBoardTempNormalMax = "baseBoardTempNormalMax";
		public static readonly string ATTRIBUTE_baseBoardTempNormalMin = "baseBoardTempNormalMin";
		public static readonly string ATTRIBUTE_baseBoardTempUpperCrit = "baseBoardTempUpperCrit";
		public static readonly string ATTRIBUTE_baseBoardTempUpperNonCrit = "baseBoardTempUpperNonCrit";


		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}
		
		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}
		
		/// <summary>
		/// TemperatureIndex is both the key attribute and the filter Get builds, so a change to one
		/// needs the other.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> keys = new List<string>(1);
			keys.Add(ATTRIBUTE_TemperatureIndex);
			return keys;
		}
		
		/// <summary>
		/// Private, so instances are only produced by the static Get and GetBulk methods.
		/// </summary>
		private PlatformTemperatureSensorObject(XmlNodeList iNodes) : base(iNodes)
		{
		}
		
		/// <summary>
		/// The index becomes decimal text in the filter, so 2 is sent as "2"; returns null when the
		/// result is empty and drops any records after the first.
		/// </summary>
		public static PlatformTemperatureSensorObject Get(StorageCenter iSystemCom, uint iTemperatureIndex)
		{
			Dictionary<String,String> tFilter = new Dictionary<String,String>(1);
			tFilter.Add(ATTRIBUTE_TemperatureIndex, Convert.ToString(iTemperatureIndex));
			List<PlatformTemperatureSensorObject> tObjects = PlatformTemperatureSensorObject.GetBulk(iSystemCom, null, tFilter, false);
			PlatformTemperatureSensorObject tObject = null;
			if (tObjects != null && tObjects.Count > 0)
			{
				tObject = tObjects[0];
			}
			return tObject;
		}
		
		/// <summary>
		/// Null attributes or filter are forwarded as they are; output order follows the node lists
		/// from GetBulkInternal.
		/// </summary>
		public static List<PlatformTemperatureSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<String,String> iFilter, bool iDoAsync)
		{
			List<PlatformTemperatureSensorObject> tObjects = new List<PlatformTemperatureSensorObject>();
			List<XmlNodeList> tNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList node in tNodes)
			{
				tObjects.Add(new PlatformTemperatureSensorObject(node));
			}
			return tObjects;
		}
		
		/// <summary>
		/// These overloads only pick defaults: null attributes, null filter, and synchronous unless
		/// iDoAsync is passed.
		/// </summary>
		public static List<PlatformTemperatureSensorObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		
		public static List<PlatformTemperatureSensorObject> GetBulk(StorageCenter iSystemCom, Dictionary<String,String> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		
		public static List<PlatformTemperatureSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		
		public static List<PlatformTemperatureSensorObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		
		/// <summary>
		/// The bare sensor name is read as a string, while its numeric companions below go through
		/// GetAttributeUInt.
		/// </summary>
		public string BaseBoardTemp
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_baseBoardTemp);
			}
		}
		
		public uint BaseBoardTempCurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_baseBoardTempCurrentValue);
			}
		}
		
		/// <summary>
		/// Property names spell out Critical and NonCritical, but the attribute names they read end
		/// in Crit and NonCrit.
		/// </summary>
		public uint BaseBoardTempLowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_baseBoardTempLowerCrit);
			}
		}
		
		public uint BaseBoardTempLowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_baseBoardTempLowerNonCrit);
			}
		}
		
		public uint BaseBoardTempNormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_baseBoardTempNormalMax);
			}
		}
		
		public uint BaseBoardTempNormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_baseBoardTempNormalMin);
			}
		}
		
		public uint BaseBoardTempUpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_baseBoardTempUpperCrit);
			}
		}
		
		public uint BaseBoardTempUpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_baseBoardTempUpperNonCrit);
			}
		}
		
		/// <summary>
		/// Same pattern as the base board group: one string reading, then seven uint values read
		/// from the matching CPUOne attributes.
		/// </summary>
		public string CPUOneTemp
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_CPUOneTemp);
			}
		}
		
		public uint CPUOneTempCurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUOneTempCurrentValue);
			}
		}
		
		public uint CPUOneTempLowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUOneTempLowerCrit);
			}
		}
		
		public uint CPUOneTempLowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUOneTempLowerNonCrit);
			}
		}
		
		public uint CPUOneTempNormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUOneTempNormalMax);
			}
		}
		
		public uint CPUOneTempNormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUOneTempNormalMin);
			}
		}
		
		public uint CPUOneTempUpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUOneTempUpperCrit);
			}
		}
		
		public uint CPUOneTempUpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUOneTempUpperNonCrit);
			}
		}
		
		/// <summary>
		/// The CPUTwo group mirrors CPUOne attribute for attribute, differing only in the name
		/// prefix.
		/// </summary>
		public string CPUTwoTemp
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_CPUTwoTemp);
			}
		}
		
		public uint CPUTwoTempCurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUTwoTempCurrentValue);
			}
		}
		
		public uint CPUTwoTempLowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUTwoTempLowerCrit);
			}
		}
		
		public uint CPUTwoTempLowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUTwoTempLowerNonCrit);
			}
		}
		
		public uint CPUTwoTempNormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUTwoTempNormalMax);
			}
		}
		
		public uint CPUTwoTempNormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUTwoTempNormalMin);
			}
		}
		
		public uint CPUTwoTempUpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUTwoTempUpperCrit);
			}
		}
		
		public uint CPUTwoTempUpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUTwoTempUpperNonCrit);
			}
		}
		
		/// <summary>
		/// Read as uint; unlike TemperatureIndex it is not used by Get or as the key.
		/// </summary>
		public uint TemperatureControllerID
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_TemperatureControllerID);
			}
		}
		
		/// <summary>
		/// Matches the value Get filters on and the one key attribute listed by GetKeyAttributes.
		/// </summary>
		public uint TemperatureIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_TemperatureIndex);
			}
		}
	}
}
