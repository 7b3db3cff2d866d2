#region Includes
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using StorageCenterAPI.Logging;
#endregion

namespace StorageCenterAPI.Config
{
	/// <summary>
	/// Client-side view of one owned-disk table entry, identified by its disk id alone. Unlike the
	/// other disk objects here, its delete retries after temporary failures.
	/// </summary>
	public class CSOwnedDiskTableObject : GalnorenObject
	{
		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <returns>The type.</returns>
		protected override string GetObjectType() { return OBJECT_TYPE; }

		/// <summary>
		/// Gets the sub-type.
		/// </summary>
		/// <returns>The sub-type.</returns>
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }

		/// <summary>
		/// Get the list of key attributes that define the object's identity.
		/// </summary>
		/// <returns>The key attributes.</returns>
		protected override List<string> GetKeyAttributes()
		{
			// The disk id is the only key attribute, so an instance is identified and deleted by
			// that single value.
			List<string> keyAttributes = new List<string>(1);
			keyAttributes.Add(ATTRIBUTE_DiskId);
			return keyAttributes;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StorageCenterAPI.Config.CSOwnedDiskTableObject"/> class.
		/// </summary>
		/// <param name="iNodes">Nodes.</param>
		private CSOwnedDiskTableObject(XmlNodeList iNodes) : base(iNodes) { }

		#region Fetching
		/// <summary>
		/// Get this object for the specified index.
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iIndex">Index.</param>
		public static CSOwnedDiskTableObject Get(StorageCenter iSystemCom, int iIndex)
		{
			// Create the filter
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			// The index is sent as its decimal text, for example 7 becomes "7", because filter
			// values are strings.
			filter.Add(ATTRIBUTE_DiskId, Convert.ToString(iIndex));

			// A synchronous fetch is used so the result is ready before the first entry is read.
			List<CSOwnedDiskTableObject> csOwnedDiskTableObjects = CSOwnedDiskTableObject.GetBulk(iSystemCom, null, filter, false);
			CSOwnedDiskTableObject csOwnedDiskTableObject = null;
			// Only the first match is returned. With no match the result is null, so callers must
			// check for null before use.
			if (csOwnedDiskTableObjects != null && csOwnedDiskTableObjects.Count > 0) csOwnedDiskTableObject = csOwnedDiskTableObjects[0];
			return csOwnedDiskTableObject;
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<CSOwnedDiskTableObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Storage to be returned
			List<CSOwnedDiskTableObject> retList = new List<CSOwnedDiskTableObject>();

			// Go get the information
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// Each node list becomes one object, so the result holds exactly as many objects as
			// the fetch returned, and none when nothing matched.
			foreach (XmlNodeList nodes in nodeLists)
			{
				retList.Add(new CSOwnedDiskTableObject(nodes));
			}

			return retList;
		}
		#region Overloads

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<CSOwnedDiskTableObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			// Null attributes and a null filter are passed on here to ask for every entry with all
			// attributes.
			return CSOwnedDiskTableObject.GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<CSOwnedDiskTableObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return CSOwnedDiskTableObject.GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<CSOwnedDiskTableObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return CSOwnedDiskTableObject.GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<CSOwnedDiskTableObject> GetBulk(StorageCenter iSystemCom)
		{
			return CSOwnedDiskTableObject.GetBulk(iSystemCom, null, null, false);
		}
		#endregion
		#endregion

		#region Modification/Creation
		/// <summary>
		/// Determines whether this instance was temporary failure.
		/// </summary>
		/// <returns><c>true</c> if this instance was temporary failure; otherwise, <c>false</c>.</returns>
		private bool IsTemporaryFailure(StorageCenter iSystemCom)
		{
			// The match ignores case and accepts a space or an underscore, so both "Temporary
			// Failure" and "TEMPORARY_FAILURE" count. It reads the error text left by the last
			// request, so it must run right after the failed delete.
			Match h = Regex.Match(iSystemCom.ErrorString, @"(?i)Temporary[\s_]Failure");
			bool retMatch = h.Success;
			return retMatch;

		}

		/// <summary>
		/// Deletes the object.
		/// </summary>
		/// <returns><c>true</c>, if object was deleted, <c>false</c> otherwise.</returns>
		public bool DeleteObject(StorageCenter iSystemCom)
		{
			// There are at most 10 attempts. With a 1000 ms pause after each temporary failure, a
			// delete that never succeeds gives up after about 10 seconds.
			int retryCount = 10;
			int tryCounter = 0;
			bool retVal = false;

			do
			{
				if (this.DeleteObjectGeneric(iSystemCom))
				{
					retVal = true;
					break;
				}
				else
				{
					// In case of temporary failure, sleep and then try again
					if (this.IsTemporaryFailure(iSystemCom))
					{
						// The pause gives the system time to clear the temporary condition before
						// the next attempt.
						Thread.Sleep(1000);
					}
					// No point trying again, we will just get the same response
					else
					{
						// Any other failure stops the loop at once, since retrying would only get
						// the same response.
						Logger.WriteWarning("CS Owned disk delete failed");
						break;
					}
				}
			} while (++tryCounter < retryCount);

			return retVal;
		}

		/// <summary>
		/// Deletes all owned disks.
		/// </summary>
		/// <returns><c>true</c>, if all owned disks was deleted, <c>false</c> otherwise.</returns>
		/// <param name="iSystemCom">System com.</param>
		public static bool DeleteAll(StorageCenter iSystemCom)
		{
			bool retVal = true;

			// The table is read once before deleting, so entries added during the loop are not
			// deleted.
			List<CSOwnedDiskTableObject> csOwnedDiskTableObjects = CSOwnedDiskTableObject.GetBulk(iSystemCom);
			if (csOwnedDiskTableObjects == null)
			{
				Logger.WriteError("Error getting CSOwnedDiskObjects from system");
				return false;
			}

			foreach (CSOwnedDiskTableObject csOwnedDiskTableObject in csOwnedDiskTableObjects)
			{
				// The &= operator keeps going after a failure, so every entry is tried and the
				// result is false if any one delete failed.
				retVal &= csOwnedDiskTableObject.DeleteObject(iSystemCom);
			}
			return retVal;
		}
		#endregion

		#region Accessors
		/// <summary>
		/// The object's type
		/// </summary>
		protected static readonly string OBJECT_TYPE = "CSOWNEDDISKS";
		/// <summary>
		/// The object's sub-type
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE = null;
		/// <summary>
		/// Top-level XML Key name
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "OwnedDiskTable";


		public static readonly string ATTRIBUTE_DiskId = "DiskId";

		public uint DiskID
		{
			get { return GetAttributeUInt(ATTRIBUTE_DiskId); }
		}

		#endregion
}
}
