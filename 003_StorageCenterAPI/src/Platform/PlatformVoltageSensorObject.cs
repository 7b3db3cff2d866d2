/*
 * Wraps one platform voltage-sensor record, read from a StorageCenter connection, as a read-only
 * object whose properties each return one named attribute. The static Get and GetBulk methods pass
 * this class's type string, subtype string and XML key to the inherited GetBulkInternal, which
 * yields one XmlNodeList per record. Each list goes through the private constructor into the
 * GalnorenObject base. The getters then fetch values from the base by the attribute-name constants
 * declared at the top, as strings, unsigned integers or booleans. VoltageIndex is reported to the
 * base as the sole key attribute, and Get looks a record up by it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI;


namespace StorageCenterAPI.Platform
{
    /// <summary>
    /// Holds ten voltage groups (12, 125, 15, 18, 25, 33, 33VSB, 5, M12, P12). Each group has the
    /// same nine attributes: a text value, CurrentValue, LowerCrit, LowerNonCrit, NormalMax,
    /// NormalMin, Present, UpperCrit and UpperNonCrit. VoltageControllerID and VoltageIndex stand
    /// outside the groups.
    /// </summary>
    public class PlatformVoltageSensorObject : GalnorenObject
   {

        /// <summary>
        /// Returned by GetObjectType and also passed straight to GetBulkInternal, so both paths
        /// report the same type string.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "eCos";
        /// <summary>
        /// Used three ways: returned by GetObjectSubtype, passed to GetBulkInternal, and copied
        /// into OBJECT_XML_KEY just below.
        /// </summary>
        protected static readonly String OBJECT_SUBTYPE = "PlatformVoltageSensors";
        /// <summary>
        /// Static field initializers run in textual order, so this line must stay below
        /// OBJECT_SUBTYPE. Moved above it, it would copy a null.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;

		/// <summary>
		/// These are attribute names as the records spell them. They are public, so callers can
		/// reuse them as GetBulk filter keys or attribute-list entries. They are sorted in ordinal
		/// character order, which is why the Voltage125 names sit between Voltage12 and
		/// Voltage12CurrentValue.
		/// </summary>
		public static readonly String ATTRIBUTE_Voltage12 = "Voltage12";
		public static readonly String ATTRIBUTE_Voltage125 = "Voltage125";
		public static readonly String ATTRIBUTE_Voltage125CurrentValue = "Voltage125CurrentValue";
		public static readonly String ATTRIBUTE_Voltage125LowerCrit = "Voltage125LowerCrit";
		public static readonly String ATTRIBUTE_Voltage125LowerNonCrit = "Voltage125LowerNonCrit";
		public static readonly String ATTRIBUTE_Voltage125NormalMax = "Voltage125NormalMax";
		public static readonly String ATTRIBUTE_Voltage125NormalMin = "Voltage125NormalMin";
		public static readonly String ATTRIBUTE_Voltage125Present = "Voltage125Present";
		public static readonly String ATTRIBUTE_Voltage125UpperCrit = "Voltage125UpperCrit";
		public static readonly String ATTRIBUTE_Voltage125UpperNonCrit = "Voltage125UpperNonCrit";
		public static readonly String ATTRIBUTE_Voltage12CurrentValue = "Voltage12CurrentValue";
		public static readonly String ATTRIBUTE_Voltage12LowerCrit = "Voltage12LowerCrit";
		public static readonly String ATTRIBUTE_Voltage12LowerNonCrit = "Voltage12LowerNonCrit";
		public static readonly String ATTRIBUTE_Voltage12NormalMax = "Voltage12NormalMax";
		public static readonly String ATTRIBUTE_Voltage12NormalMin = "Voltage12NormalMin";
		public static readonly String ATTRIBUTE_Voltage12Present = "Voltage12Present";
		public static readonly String ATTRIBUTE_Voltage12UpperCrit = "Voltage12UpperCrit";
		public static readonly String ATTRIBUTE_Voltage12UpperNonCrit = "Voltage12UpperNonCrit";
		public static readonly String ATTRIBUTE_Voltage15 = "Voltage15";
		public static readonly String ATTRIBUTE_Voltage15CurrentValue = "Voltage15CurrentValue";
		public static readonly String ATTRIBUTE_Voltage15LowerCrit = "Voltage15LowerCrit";
		public static readonly String ATTRIBUTE_Voltage15LowerNonCrit = "Voltage15LowerNonCrit";
		public static readonly String ATTRIBUTE_Voltage15NormalMax = "Voltage15NormalMax";
		public static readonly String ATTRIBUTE_Voltage15NormalMin = "Voltage15NormalMin";
		public static readonly String ATTRIBUTE_Voltage15Present = "Voltage15Present";
		public static readonly String ATTRIBUTE_Voltage15UpperCrit = "Voltage15UpperCrit";
		public static readonly String ATTRIBUTE_Voltage15UpperNonCrit = "Voltage15UpperNonCrit";
		public static readonly String ATTRIBUTE_Voltage18 = "Voltage18";
		public static readonly String ATTRIBUTE_Voltage18CurrentValue = "Voltage18CurrentValue";
		public static readonly String ATTRIBUTE_Voltage18LowerCrit = "Voltage18LowerCrit";
		public static readonly String ATTRIBUTE_Voltage18LowerNonCrit = "Voltage18LowerNonCrit";
		public static readonly String ATTRIBUTE_Voltage18NormalMax = "Voltage18NormalMax";
		public static readonly String ATTRIBUTE_Voltage18NormalMin = "Voltage18NormalMin";
		public static readonly String ATTRIBUTE_Voltage18Present = "Voltage18Present";
		public static readonly String ATTRIBUTE_Voltage18UpperCrit = "Voltage18UpperCrit";
		public static readonly String ATTRIBUTE_Voltage18UpperNonCrit = "Voltage18UpperNonCrit";
		public static readonly String ATTRIBUTE_Voltage25 = "Voltage25";
		public static readonly String ATTRIBUTE_Voltage25CurrentValue = "Voltage25CurrentValue";
		public static readonly String ATTRIBUTE_Voltage25LowerCrit = "Voltage25LowerCrit";
		public static readonly String ATTRIBUTE_Voltage25LowerNonCrit = "Voltage25LowerNonCrit";
		public static readonly String ATTRIBUTE_Voltage25NormalMax = "Voltage25NormalMax";
		public static readonly String ATTRIBUTE_Voltage25NormalMin = "Voltage25NormalMin";
		public static readonly String ATTRIBUTE_Voltage25Present = "Voltage25Present";
		public static readonly String ATTRIBUTE_Voltage25UpperCrit = "Voltage25UpperCrit";
		public static readonly String ATTRIBUTE_Voltage25UpperNonCrit = "Voltage25UpperNonCrit";
		public static readonly String ATTRIBUTE_Voltage33 = "Voltage33";
		public static readonly String ATTRIBUTE_Voltage33CurrentValue = "Voltage33CurrentValue";
		public static readonly String ATTRIBUTE_Voltage33LowerCrit = "Voltage33LowerCrit";
		public static readonly String ATTRIBUTE_Voltage33LowerNonCrit = "Voltage33LowerNonCrit";
		public static readonly String ATTRIBUTE_Voltage33NormalMax = "Voltage33NormalMax";
		public static readonly String ATTRIBUTE_Voltage33NormalMin = "Voltage33NormalMin";
		public static readonly String ATTRIBUTE_Voltage33Present = "Voltage33Present";
		public static readonly String ATTRIBUTE_Voltage33UpperCrit = "Voltage33UpperCrit";
		public static readonly String ATTRIBUTE_Voltage33UpperNonCrit = "Voltage33UpperNonCrit";
		public static readonly String ATTRIBUTE_Voltage33VSB = "Voltage33VSB";
		public static readonly String ATTRIBUTE_Voltage33VSBCurrentValue = "Voltage33VSBCurrentValue";
		public static readonly String ATTRIBUTE_Voltage33VSBLowerCrit = "Voltage33VSBLowerCrit";
		public static readonly String ATTRIBUTE_Voltage33VSBLowerNonCrit = "Voltage33VSBLowerNonCrit";
		public static readonly String ATTRIBUTE_Voltage33VSBNormalMax = "Voltage33VSBNormalMax";
		public static readonly String ATTRIBUTE_Voltage33VSBNormalMin = "Voltage33VSBNormalMin";
		public static readonly String ATTRIBUTE_Voltage33VSBPresent = "Voltage33VSBPresent";
		public static readonly String ATTRIBUTE_Voltage33VSBUpperCrit = "Voltage33VSBUpperCrit";
		public static readonly String ATTRIBUTE_Voltage33VSBUpperNonCrit = "Voltage33VSBUpperNonCrit";
		public static readonly String ATTRIBUTE_Voltage5 = "Voltage5";
		public static readonly String ATTRIBUTE_Voltage5CurrentValue = "Voltage5CurrentValue";
		public static readonly String ATTRIBUTE_Voltage5LowerCrit = "Voltage5LowerCrit";
		public static readonly String ATTRIBUTE_Voltage5LowerNonCrit = "Voltage5LowerNonCrit";
		public static readonly String ATTRIBUTE_Voltage5NormalMax = "Voltage5NormalMax";
		public static readonly String ATTRIBUTE_Voltage5NormalMin = "Voltage5NormalMin";
		public static readonly String ATTRIBUTE_Voltage5Present = "Voltage5Present";
		public static readonly String ATTRIBUTE_Voltage5UpperCrit = "Voltage5UpperCrit";
		public static readonly String ATTRIBUTE_Voltage5UpperNonCrit = "Voltage5UpperNonCrit";
		/// <summary>
		/// VoltageControllerID is read only as a plain unsigned value. VoltageIndex is the key: the
		/// key list, the Get filter and its own getter all use it.
		/// </summary>
		public static readonly String ATTRIBUTE_VoltageControllerID = "VoltageControllerID";
		public static readonly String ATTRIBUTE_VoltageIndex = "VoltageIndex";
		public static readonly String ATTRIBUTE_VoltageM12 = "VoltageM12";
		public static readonly String ATTRIBUTE_VoltageM12CurrentValue = "VoltageM12CurrentValue";
		public static readonly String ATTRIBUTE_VoltageM12LowerCrit = "VoltageM12LowerCrit";
		public static readonly String ATTRIBUTE_VoltageM12LowerNonCrit = "VoltageM12LowerNonCrit";
		public static readonly String ATTRIBUTE_VoltageM12NormalMax = "VoltageM12NormalMax";
		public static readonly String ATTRIBUTE_VoltageM12NormalMin = "VoltageM12NormalMin";
		public static readonly String ATTRIBUTE_VoltageM12Present = "VoltageM12Present";
		public static readonly String ATTRIBUTE_VoltageM12UpperCrit = "VoltageM12UpperCrit";
		public static readonly String ATTRIBUTE_VoltageM12UpperNonCrit = "VoltageM12UpperNonCrit";
		public static readonly String ATTRIBUTE_VoltageP12 = "VoltageP12";
		public static readonly String ATTRIBUTE_VoltageP12CurrentValue = "VoltageP12CurrentValue";
		public static readonly String ATTRIBUTE_VoltageP12LowerCrit = "VoltageP12LowerCrit";
		public static readonly String ATTRIBUTE_VoltageP12LowerNonCrit = "VoltageP12LowerNonCrit";
		public static readonly String ATTRIBUTE_VoltageP12NormalMax = "VoltageP12NormalMax";
		public static readonly String ATTRIBUTE_VoltageP12NormalMin = "VoltageP12NormalMin";
		public static readonly String ATTRIBUTE_VoltageP12Present = "VoltageP12Present";
		public static readonly String ATTRIBUTE_VoltageP12UpperCrit = "VoltageP12UpperCrit";
		public static readonly String ATTRIBUTE_VoltageP12UpperNonCrit = "VoltageP12UpperNonCrit";
   	    /// <summary>
   	    /// Base-class hook; returns the shared static constant, so every instance reports the same
   	    /// type.
   	    /// </summary>
   	    protected override String GetObjectType()
	    {
		    return OBJECT_TYPE;
	    }

	    /// <summary>
	    /// Base-class hook that returns the subtype constant, matching what GetBulk sends with its
	    /// query.
	    /// </summary>
	    protected override String GetObjectSubtype()
	    {
		    return OBJECT_SUBTYPE;
	    }

	    /// <summary>
	    /// Builds a fresh one-element list on each call, so changes a caller makes to the returned
	    /// list do not reach later calls. A record is identified by VoltageIndex alone.
	    /// </summary>
	    protected override List<String> GetKeyAttributes()
	    {
		    List<String> retVal = new List<String>(1);
			    retVal.Add(ATTRIBUTE_VoltageIndex);
		    return retVal;
	    }

	    /// <summary>
	    /// Private, so instances come only from GetBulk, which Get also goes through. The node list
	    /// passes to the base unchanged, and this class adds no state of its own.
	    /// </summary>
	    private PlatformVoltageSensorObject (XmlNodeList iNodes) : base (iNodes)
	    {

	    }

	    /// <summary>
	    /// Fetches the single sensor whose VoltageIndex equals iVoltageIndex, or null if none comes
	    /// back. The query runs synchronously and requests no specific attribute list.
	    /// </summary>
	    public static PlatformVoltageSensorObject Get(StorageCenter iSystemCom, UInt32 iVoltageIndex)
	    {
		    Dictionary<String, String> filter = new Dictionary<String, String>(1);
			    // The index becomes the filter value as its decimal text; for example, 7 becomes
			    // "7".
			    filter.Add(ATTRIBUTE_VoltageIndex, Convert.ToString(iVoltageIndex));
		    // Passing null for the attribute list leaves attribute selection to GetBulkInternal.
		    // False keeps the call synchronous, so the results are ready when it returns.
		    List<PlatformVoltageSensorObject> results = GetBulk(iSystemCom, null, filter, false);
		    PlatformVoltageSensorObject res2retutn = null;
		    // GetBulk always returns a list, so in practice the count test decides. An empty
		    // result falls through to null.
		    if (results != null && results.Count > 0)
		    {
			    // If the filter matched more than one record, only the first is kept and the rest
			    // are dropped.
			    res2retutn = results[0];
		    }
		    return res2retutn;
	    }

	    /// <summary>
	    /// Sends the caller's attribute list, filter and async flag to GetBulkInternal together
	    /// with this class's type, subtype and XML key. Each XmlNodeList it returns is wrapped in a
	    /// new object, in the same order.
	    /// </summary>
	    public static List<PlatformVoltageSensorObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
	    {
		    // The result list is created here, so callers get a new, non-null list even when
		    // nothing matches.
		    List<PlatformVoltageSensorObject> retList = new List<PlatformVoltageSensorObject>();
		    List<XmlNodeList> results = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
		    foreach (XmlNodeList nodes in results)
		    {
			    // One object per node list; the object reads its attributes from that list through
			    // the base class.
			    retList.Add(new PlatformVoltageSensorObject(nodes));
		    }
		    return retList;
	    }

	    /// <summary>
	    /// Convenience overload: no attribute list and no filter, with the caller choosing async.
	    /// </summary>
	    public static List<PlatformVoltageSensorObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
	    {
		    return GetBulk(iSystemCom, null, null, iDoAsync);
	    }

	    /// <summary>
	    /// Convenience overload: applies the caller's filter and runs synchronously with no
	    /// attribute list. Filter keys are typically the ATTRIBUTE_ constants.
	    /// </summary>
	    public static List<PlatformVoltageSensorObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
	    {
		    return GetBulk(iSystemCom, null, iFilter, false);
	    }

	    /// <summary>
	    /// Convenience overload: restricts the requested attributes but applies no filter, running
	    /// synchronously.
	    /// </summary>
	    public static List<PlatformVoltageSensorObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
	    {
		    return GetBulk(iSystemCom, iAttributes, null, false);
	    }

	    /// <summary>
	    /// Fetches every record with the default attributes, synchronously.
	    /// </summary>
	    public static List<PlatformVoltageSensorObject> GetBulk(StorageCenter iSystemCom)
	    {
		    return GetBulk(iSystemCom,null, null, false);
	    }




		/// <summary>
		/// Each getter calls the base accessor on every read; this class caches nothing. Property
		/// names spell out Critical where the constants use Crit, so Voltage12LowerCritical reads
		/// ATTRIBUTE_Voltage12LowerCrit.
		/// </summary>
		public String Voltage12
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Voltage12);

			}
		}
		/// <summary>
		/// Voltage125 group. Its members come before the rest of the Voltage12 group because they
		/// follow the same ordinal order as the constants.
		/// </summary>
		public String Voltage125
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Voltage125);

			}
		}
		/// <summary>
		/// Numeric members of each group go through GetAttributeUInt and come back as UInt32.
		/// </summary>
		public UInt32 Voltage125CurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage125CurrentValue);

			}
		}
		public UInt32 Voltage125LowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage125LowerCrit);

			}
		}
		public UInt32 Voltage125LowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage125LowerNonCrit);

			}
		}
		public UInt32 Voltage125NormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage125NormalMax);

			}
		}
		public UInt32 Voltage125NormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage125NormalMin);

			}
		}
		/// <summary>
		/// Present flags are read with GetAttributeBool using 1, 0 and false. All ten groups pass
		/// those same three arguments.
		/// </summary>
		public Boolean Voltage125Present
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_Voltage125Present, 1, 0, false);

			}
		}
		public UInt32 Voltage125UpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage125UpperCrit);

			}
		}
		public UInt32 Voltage125UpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage125UpperNonCrit);

			}
		}
		/// <summary>
		/// The remaining Voltage12 members start here, after the Voltage125 block.
		/// </summary>
		public UInt32 Voltage12CurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage12CurrentValue);

			}
		}
		public UInt32 Voltage12LowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage12LowerCrit);

			}
		}
		public UInt32 Voltage12LowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage12LowerNonCrit);

			}
		}
		public UInt32 Voltage12NormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage12NormalMax);

			}
		}
		public UInt32 Voltage12NormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage12NormalMin);

			}
		}
		/// <summary>
		/// Voltage12 presence flag, read with the same arguments as every other group's.
		/// </summary>
		public Boolean Voltage12Present
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_Voltage12Present, 1, 0, false);

			}
		}
		public UInt32 Voltage12UpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage12UpperCrit);

			}
		}
		public UInt32 Voltage12UpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage12UpperNonCrit);

			}
		}
		/// <summary>
		/// Voltage15 group; the text member uses GetAttributeString, like each group's first
		/// member.
		/// </summary>
		public String Voltage15
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Voltage15);

			}
		}
		public UInt32 Voltage15CurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage15CurrentValue);

			}
		}
		public UInt32 Voltage15LowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage15LowerCrit);

			}
		}
		public UInt32 Voltage15LowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage15LowerNonCrit);

			}
		}
		public UInt32 Voltage15NormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage15NormalMax);

			}
		}
		public UInt32 Voltage15NormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage15NormalMin);

			}
		}
		/// <summary>
		/// Voltage15 presence flag, read with the same GetAttributeBool arguments as the other
		/// groups.
		/// </summary>
		public Boolean Voltage15Present
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_Voltage15Present, 1, 0, false);

			}
		}
		public UInt32 Voltage15UpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage15UpperCrit);

			}
		}
		public UInt32 Voltage15UpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage15UpperNonCrit);

			}
		}
		/// <summary>
		/// Voltage18 group. It follows the same nine-member layout, so a new attribute added to one
		/// group is usually mirrored in all ten.
		/// </summary>
		public String Voltage18
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Voltage18);

			}
		}
		public UInt32 Voltage18CurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage18CurrentValue);

			}
		}
		public UInt32 Voltage18LowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage18LowerCrit);

			}
		}
		public UInt32 Voltage18LowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage18LowerNonCrit);

			}
		}
		public UInt32 Voltage18NormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage18NormalMax);

			}
		}
		public UInt32 Voltage18NormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage18NormalMin);

			}
		}
		/// <summary>
		/// Voltage18 presence flag; the same reader and arguments as the other nine groups.
		/// </summary>
		public Boolean Voltage18Present
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_Voltage18Present, 1, 0, false);

			}
		}
		public UInt32 Voltage18UpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage18UpperCrit);

			}
		}
		public UInt32 Voltage18UpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage18UpperNonCrit);

			}
		}
		/// <summary>
		/// Voltage25 group, with the same property-to-constant naming as the groups above.
		/// </summary>
		public String Voltage25
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Voltage25);

			}
		}
		public UInt32 Voltage25CurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage25CurrentValue);

			}
		}
		public UInt32 Voltage25LowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage25LowerCrit);

			}
		}
		public UInt32 Voltage25LowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage25LowerNonCrit);

			}
		}
		public UInt32 Voltage25NormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage25NormalMax);

			}
		}
		public UInt32 Voltage25NormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage25NormalMin);

			}
		}
		/// <summary>
		/// Voltage25 presence flag.
		/// </summary>
		public Boolean Voltage25Present
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_Voltage25Present, 1, 0, false);

			}
		}
		public UInt32 Voltage25UpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage25UpperCrit);

			}
		}
		public UInt32 Voltage25UpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage25UpperNonCrit);

			}
		}
		/// <summary>
		/// Voltage33 group. Its members end before Voltage33VSB, because the shorter name sorts
		/// first.
		/// </summary>
		public String Voltage33
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Voltage33);

			}
		}
		public UInt32 Voltage33CurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33CurrentValue);

			}
		}
		public UInt32 Voltage33LowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33LowerCrit);

			}
		}
		public UInt32 Voltage33LowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33LowerNonCrit);

			}
		}
		public UInt32 Voltage33NormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33NormalMax);

			}
		}
		public UInt32 Voltage33NormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33NormalMin);

			}
		}
		/// <summary>
		/// Voltage33 presence flag, separate from Voltage33VSBPresent below.
		/// </summary>
		public Boolean Voltage33Present
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_Voltage33Present, 1, 0, false);

			}
		}
		public UInt32 Voltage33UpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33UpperCrit);

			}
		}
		public UInt32 Voltage33UpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33UpperNonCrit);

			}
		}
		/// <summary>
		/// Voltage33VSB group. Its constants all carry the VSB infix, so they never collide with
		/// the plain Voltage33 names.
		/// </summary>
		public String Voltage33VSB
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Voltage33VSB);

			}
		}
		public UInt32 Voltage33VSBCurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33VSBCurrentValue);

			}
		}
		public UInt32 Voltage33VSBLowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33VSBLowerCrit);

			}
		}
		public UInt32 Voltage33VSBLowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33VSBLowerNonCrit);

			}
		}
		public UInt32 Voltage33VSBNormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33VSBNormalMax);

			}
		}
		public UInt32 Voltage33VSBNormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33VSBNormalMin);

			}
		}
		/// <summary>
		/// Voltage33VSB presence flag.
		/// </summary>
		public Boolean Voltage33VSBPresent
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_Voltage33VSBPresent, 1, 0, false);

			}
		}
		public UInt32 Voltage33VSBUpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33VSBUpperCrit);

			}
		}
		public UInt32 Voltage33VSBUpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage33VSBUpperNonCrit);

			}
		}
		/// <summary>
		/// Voltage5 group. It follows the Voltage33 groups because the names are ordered as text,
		/// not by number.
		/// </summary>
		public String Voltage5
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Voltage5);

			}
		}
		public UInt32 Voltage5CurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage5CurrentValue);

			}
		}
		public UInt32 Voltage5LowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage5LowerCrit);

			}
		}
		public UInt32 Voltage5LowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage5LowerNonCrit);

			}
		}
		public UInt32 Voltage5NormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage5NormalMax);

			}
		}
		public UInt32 Voltage5NormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage5NormalMin);

			}
		}
		/// <summary>
		/// Voltage5 presence flag.
		/// </summary>
		public Boolean Voltage5Present
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_Voltage5Present, 1, 0, false);

			}
		}
		public UInt32 Voltage5UpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage5UpperCrit);

			}
		}
		public UInt32 Voltage5UpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Voltage5UpperNonCrit);

			}
		}
		/// <summary>
		/// Read as an unsigned value. Neither GetKeyAttributes nor Get uses it.
		/// </summary>
		public UInt32 VoltageControllerID
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageControllerID);

			}
		}
		/// <summary>
		/// Exposes the key attribute that Get filters on and GetKeyAttributes names.
		/// </summary>
		public UInt32 VoltageIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageIndex);

			}
		}
		/// <summary>
		/// VoltageM12 group. It keeps the M in its names, distinct from the VoltageP12 group below.
		/// </summary>
		public String VoltageM12
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_VoltageM12);

			}
		}
		public UInt32 VoltageM12CurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageM12CurrentValue);

			}
		}
		public UInt32 VoltageM12LowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageM12LowerCrit);

			}
		}
		public UInt32 VoltageM12LowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageM12LowerNonCrit);

			}
		}
		public UInt32 VoltageM12NormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageM12NormalMax);

			}
		}
		public UInt32 VoltageM12NormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageM12NormalMin);

			}
		}
		/// <summary>
		/// VoltageM12 presence flag.
		/// </summary>
		public Boolean VoltageM12Present
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_VoltageM12Present, 1, 0, false);

			}
		}
		public UInt32 VoltageM12UpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageM12UpperCrit);

			}
		}
		public UInt32 VoltageM12UpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageM12UpperNonCrit);

			}
		}
		/// <summary>
		/// VoltageP12 group, with the same layout as VoltageM12 but its own constants.
		/// </summary>
		public String VoltageP12
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_VoltageP12);

			}
		}
		public UInt32 VoltageP12CurrentValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageP12CurrentValue);

			}
		}
		public UInt32 VoltageP12LowerCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageP12LowerCrit);

			}
		}
		public UInt32 VoltageP12LowerNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageP12LowerNonCrit);

			}
		}
		public UInt32 VoltageP12NormalMax
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageP12NormalMax);

			}
		}
		public UInt32 VoltageP12NormalMin
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageP12NormalMin);

			}
		}
		/// <summary>
		/// VoltageP12 presence flag, read like the other nine groups' flags.
		/// </summary>
		public Boolean VoltageP12Present
		{
			get
			{
				return GetAttributeBool(ATTRIBUTE_VoltageP12Present, 1, 0, false);

			}
		}
		public UInt32 VoltageP12UpperCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageP12UpperCrit);

			}
		}
		/// <summary>
		/// Last member. Its constant uses NonCrit while the property name spells NonCritical, as in
		/// every group.
		/// </summary>
		public UInt32 VoltageP12UpperNonCritical
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_VoltageP12UpperNonCrit);

			}
		}
	}
}
