/*
 * Wraps platform target records fetched from a StorageCenter as read-only objects, each built from
 * one XML node list. The four-argument GetBulk passes this class's type, subtype and XML key to
 * the inherited GetBulkInternal, and Get narrows that to one SYSTarget value, returning the first
 * match or null. Most properties read one attribute each; MemoryUsedPercent is the one derived
 * value, combining the four heap attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI;

namespace StorageCenterAPI.Platform
{
	public class PlatformTargetObject : GalnorenObject
	{
		/// <summary>
		/// Passed together on every query; the subtype also serves as the XML key.
		/// </summary>
		protected static readonly string OBJECT_TYPE = "eCos";
		protected static readonly string OBJECT_SUBTYPE = "PlatformTarget";
		protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

		public static readonly string ATTRIBUTE_BIOSMajor = "BIOSMajor";
		public static readonly string ATTRIBUTE_BIOSMinor = "BIOSMinor";
		public static readonly string ATTRIBUTE_BIOSRelease = "BIOSRelease";
		public static readonly string ATTRIBUTE_BIOSVendor = "BIOSVendor";
		public static readonly string ATTRIBUTE_BIOSVersion = "BIOSVersion";
		public static readonly string ATTRIBUTE_CPUIdle = "CPUIdle";
		public static readonly string ATTRIBUTE_HEAP1Free = "HEAP1Free";
		public static readonly string ATTRIBUTE_HEAP1Size = "HEAP1Size";
		public static readonly string ATTRIBUTE_HEAP2Free = "HEAP2Free";
		public static readonly string ATTRIBUTE_HEAP2Size = "HEAP2Size";
		public static readonly string ATTRIBUTE_Manufacturer = "Manufacturer";
		public static readonly string ATTRIBUTE_Name = "Name";
		public static readonly string ATTRIBUTE_Product = "Product";
		public static readonly string ATTRIBUTE_SYSTarget = "SYSTarget";
		public static readonly string ATTRIBUTE_SerialNumber = "SerialNumber";
		public static readonly string ATTRIBUTE_Type = "Type";
		public static readonly string ATTRIBUTE_Version = "Version";


		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}
		
		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}
		
		/// <summary>
		/// SYSTarget is the key here and also the attribute Get filters on, so both must stay in
		/// step.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> keys = new List<string>(1);
			keys.Add(ATTRIBUTE_SYSTarget);
			return keys;
		}
		
		private PlatformTargetObject(XmlNodeList iNodes) : base(iNodes)
		{
		}
		
		/// <summary>
		/// The target number is sent as decimal text; returns null when nothing matches and the
		/// first object when several do.
		/// </summary>
		public static PlatformTargetObject Get(StorageCenter iSystemCom, uint iSystemComTarget)
		{
			Dictionary<String,String> tFilter = new Dictionary<String,String>(1);
			tFilter.Add(ATTRIBUTE_SYSTarget, Convert.ToString(iSystemComTarget));
			List<PlatformTargetObject> tObjects = PlatformTargetObject.GetBulk(iSystemCom, null, tFilter, false);
			PlatformTargetObject tObject = null;
			if (tObjects != null && tObjects.Count > 0)
			{
				tObject = tObjects[0];
			}
			return tObject;
		}
		
		/// <summary>
		/// Null attributes or filter go to GetBulkInternal unchanged; objects keep the order of the
		/// returned node lists.
		/// </summary>
		public static List<PlatformTargetObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<String,String> iFilter, bool iDoAsync)
		{
			List<PlatformTargetObject> tObjects = new List<PlatformTargetObject>();
			List<XmlNodeList> tNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList node in tNodes)
			{
				tObjects.Add(new PlatformTargetObject(node));
			}
			return tObjects;
		}
		
		/// <summary>
		/// Convenience overloads fill in null attributes, a null filter and a synchronous call
		/// unless told otherwise.
		/// </summary>
		public static List<PlatformTargetObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		
		public static List<PlatformTargetObject> GetBulk(StorageCenter iSystemCom, Dictionary<String,String> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		
		public static List<PlatformTargetObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		
		public static List<PlatformTargetObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		
		public uint BIOSMajor
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_BIOSMajor);
			}
		}
		
		public uint BIOSMinor
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_BIOSMinor);
			}
		}
		
		public string BIOSRelease
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_BIOSRelease);
			}
		}
		
		public string BIOSVendor
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_BIOSVendor);
			}
		}
		
		public string BIOSVersion
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_BIOSVersion);
			}
		}
		
		public uint CPUIdle
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CPUIdle);
			}
		}
		
		/// <summary>
		/// The four heap properties are read again on each MemoryUsedPercent call, since nothing is
		/// stored between calls.
		/// </summary>
		public uint Heap1Free
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_HEAP1Free);
			}
		}
		
		public uint Heap1Size
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_HEAP1Size);
			}
		}
		
		public uint Heap2Free
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_HEAP2Free);
			}
		}
		
		public uint Heap2Size
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_HEAP2Size);
			}
		}
		
		public string Manufacturer
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Manufacturer);
			}
		}
		
		/// <summary>
		/// Percentage of the combined two heaps in use. With sizes 600 and 400 and free 150 and
		/// 100, tSize is 1000 and tFree is 250, giving (1000 - 250) / 1000 * 100 = 75.
		/// </summary>
		public double MemoryUsedPercent
		{
			get
			{
				double tSize = Heap1Size + Heap2Size;
				double tFree = Heap1Free + Heap2Free;
				// Without this guard a record with both sizes zero would compute 0 / 0 in double
				// and return NaN instead of 0.
				if (tSize == 0)
				{
					return 0;
				}
				return (tSize - tFree) / tSize * 100;
			}
		}
		
		public string Name
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Name);
			}
		}
		
		public string Product
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Product);
			}
		}
		
		public string SerialNumber
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_SerialNumber);
			}
		}
		
		/// <summary>
		/// The property name differs from its attribute name SYSTarget; this is the value Get
		/// filters on.
		/// </summary>
		public uint SystemTarget
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_SYSTarget);
			}
		}
		
		public uint Type
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Type);
			}
		}
		
		public string Version
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Version);
			}
		}
	}
}
