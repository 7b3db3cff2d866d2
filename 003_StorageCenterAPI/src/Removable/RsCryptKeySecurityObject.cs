namespace StorageCenterAPI.Removable
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using StorageCenterAPI.Logging;
	using StorageCenterAPI.XML;

	/// <summary>
	/// Object representing a RsCryptKeySecurity
	/// </summary>
	public class RsCryptKeySecurityObject : GalnorenObject
	{
		/// <summary>
		/// The object type string names this record kind to the shared base when it builds
		/// requests.
		/// </summary>
		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		/// <summary>
		/// No key attributes are listed, so a delete has no attributes from which to build an
		/// object key.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			// An empty list, not null, is returned so callers can iterate without a null check.
			List<string> keys = new List<string>(0);
			
			return keys;
		}

		private RsCryptKeySecurityObject(XmlNodeList iNodes)
			: base(iNodes)
		{ }

		protected static readonly string OBJECT_TYPE = "CRYPTKEYSECURITY";
		/// <summary>
		/// A null subtype is passed along with the type in every bulk query and create call.
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE = null;
		/// <summary>
		/// Element name under which each returned record is looked up in the response XML.
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "CryptKeySecurity";

		#region Constants
		/* CompObject ObjectType CryptKeySecurity */
		public static readonly string ATTRIBUTE_CountValue = "CountValue";
		public static readonly string ATTRIBUTE_RemoteSystem = "RemoteSystem";
		public static readonly string ATTRIBUTE_SecurityKey = "SecurityKey";

		#endregion

		#region Instance Methods
		/// <summary>
		/// Standard Get Method
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		public static RsCryptKeySecurityObject Get(StorageCenter iSystemCom)
		{
			// The filter is left empty, so the query matches every key record and only the first
			// is kept.
			Dictionary<string, string> filter = new System.Collections.Generic.Dictionary<string, string>(1);

			// Runs synchronously with all attributes, since a null attribute list is passed.
			List<RsCryptKeySecurityObject> objs = GetBulk(iSystemCom, null, filter, false);
			RsCryptKeySecurityObject obj = null;

			// An empty result gives null rather than an exception.
			if ((objs != null) && (objs.Count > 0))
			{
				obj = objs[0];
			}
			return obj;
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iAttributes">Attributes To Get (see ATTRIBUTE constants in this file)</param>
		/// <param name="iFilter">Filter</param>
		/// <param name="iDoAsync">True will do the work in the background and queue until the result is ready. False will perform call and return in foreground</param>
		public static List<RsCryptKeySecurityObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// The list is created up front, so callers get an empty list, never null, when the
			// query yields nothing.
			List<RsCryptKeySecurityObject> objs = new List<RsCryptKeySecurityObject>();

			List<XmlNodeList> generics = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// A null result is only logged; it is treated the same as no matches.
			if (generics == null)
			{
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				foreach (XmlNodeList node in generics)
				{
					// Each node list holds one record's attributes and becomes one wrapper.
					objs.Add(new RsCryptKeySecurityObject(node));
				}
			}

			return objs;
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iDoAsync">True will do the work in the background and queue until the result is ready. False will perform call and return in foreground</param>
		public static List<RsCryptKeySecurityObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iFilter">Filter</param>
		public static List<RsCryptKeySecurityObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iAttributes">Attributes To Get (see ATTRIBUTE constants in this file)</param>
		public static List<RsCryptKeySecurityObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		public static List<RsCryptKeySecurityObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Standard Delete Method. The ObjectKey is calculated from the attributes of this object.
		/// </summary>
		/// <returns>true if delete action was successful</returns>
		public bool DeleteObject(StorageCenter iSystemObj)
		{
			return DeleteObjectGeneric(iSystemObj);
		}

		/// <summary>
		/// Creates a RsCryptKeySecurity.
		/// </summary>
		public static RsCryptKeySecurityObject Create(StorageCenter iSystemObj, long remoteSystem, string securityKey)
		{
			Dictionary<string, string> attributes = new System.Collections.Generic.Dictionary<string, string>();
			// The long is written in its decimal form; the server reads it back as an unsigned
			// 32-bit value, so values outside that range are not round-tripped.
			attributes.Add(RsCryptKeySecurityObject.ATTRIBUTE_RemoteSystem, Convert.ToString(remoteSystem));
			attributes.Add(RsCryptKeySecurityObject.ATTRIBUTE_SecurityKey, securityKey);

			XMLResult result = CompObjectFactory.CreateObject(iSystemObj, OBJECT_TYPE, OBJECT_SUBTYPE, attributes);

			RsCryptKeySecurityObject node = null;

			// Null is returned when there is no result or the error code is nonzero.
			if ((result != null) && (result.ErrorCode == 0))
			{
				List<XmlNodeList> nodelist = result.GetChildNodes(OBJECT_XML_KEY);

				// Only the first returned record is wrapped; any others are ignored.
				if ((nodelist != null) && (nodelist.Count > 0))
				{
					node = new RsCryptKeySecurityObject(nodelist[0]);
				}
			}
			return node;
		}

		#endregion


		#region Setters and Getters
		/// <summary>
		/// Getter for readonly attribute CountValue
		/// </summary>
		public UInt32 CountValue
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_CountValue); }
		}

		/// <summary>
		/// Getter for readonly attribute RemoteSystem
		/// </summary>
		public UInt32 RemoteSystem
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_RemoteSystem); }
		}

		/// <summary>
		/// Setter/Getter for attribute SecurityKey
		/// </summary>
		public string SecurityKey
		{
			get { return this.GetAttributeString(ATTRIBUTE_SecurityKey); }
			// The setter only changes the local copy of the attribute.
			set { this.SetAttributeString(ATTRIBUTE_SecurityKey, value); }
		}

		#endregion
	}
}
