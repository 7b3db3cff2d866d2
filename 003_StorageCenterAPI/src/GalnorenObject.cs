namespace StorageCenterAPI
{
    using StorageCenterAPI.Logging;
    using StorageCenterAPI.XML;

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// An abstract class that defines some common storage center object behaviors
    /// </summary>
    public abstract class GalnorenObject : IComparable
    {
        #region Static variables
        /// <summary>
        /// Attribute names shared by all record types; they are the XML element names and
        /// dictionary keys.
        /// </summary>
        public static readonly string ATTRIBUTE_AbnormalDesc = "AbnormalDesc";
        public static readonly string ATTRIBUTE_ActiveController = "ActiveController";
        public static readonly string ATTRIBUTE_CreateTime = "CreateTime";
        public static readonly string ATTRIBUTE_CreateUser = "CreateUser";
        public static readonly string ATTRIBUTE_MasterObject = "MasterObject";
        public static readonly string ATTRIBUTE_ModifyTime = "ModifyTime";
        public static readonly string ATTRIBUTE_ModifyUser = "ModifyUser";
        public static readonly string ATTRIBUTE_OperatingNormal = "OperatingNormal";
        public static readonly string ATTRIBUTE_SlaveObject = "SlaveObject";
        public static readonly string ATTRIBUTE_XMLData = "XMLData";

        /// <summary>
        /// Off by default, so lookups of absent attributes return an empty string without logging.
        /// </summary>
        private static bool mLogErrors = false;
        #endregion

        /// <summary>
        /// Filled on the first ToString call and never reset, so later changes to key attributes
        /// are not reflected.
        /// </summary>
        protected string cachedToStringValue;

        /// <summary>
        /// Gets the key attributes of the object
        /// </summary>
        /// <returns>The names of the key attributes</returns>
        protected abstract List<string> GetKeyAttributes();

        /// <summary>
        /// Gets the returned object type from the storage center
        /// </summary>
        /// <returns>The return key for the object</returns>
        protected abstract string GetObjectType();

        /// <summary>
        /// Gets the returned object subtype from the storage center
        /// </summary>
        /// <returns>The return key for the object subtype</returns>
        protected abstract string GetObjectSubtype();

        /// <summary>
        /// Gets and sets the log errors flag.
        /// </summary>
        public static bool LogErrors
        {
            get
            {
                return mLogErrors;
            }

            set
            {
                mLogErrors = value;
            }
        }
        #region Properties

        /// <summary>
        /// Gets or sets an attribute directly from the attribute dictionary
        /// </summary>
        /// <param name="iAttributeName">The attribute name</param>
        /// <returns>The attribute value</returns>
        public string this[string iAttributeName]
        {
            get { return GetAttributeDirect(iAttributeName); }
            set { SetAttributeDirect(iAttributeName, value); }
        }

        /// <summary>
        /// Gets the create timestamp of the object
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                try
                {
                    // Any missing or unparseable value falls back to DateTime ticks 0 instead of
                    // throwing.
                    return Convert.ToDateTime(GetAttributeString(ATTRIBUTE_CreateTime));
                }
                catch
                {
                    return new DateTime(0);
                }
            }
        }

        /// <summary>
        /// Gets the last modified timestamp
        /// </summary>
        public DateTime ModifyTime
        {
            get
            {
                try
                {
                    return Convert.ToDateTime(GetAttributeString(ATTRIBUTE_ModifyTime));
                }
                catch
                {
                    return new DateTime(0);
                }
            }
        }

        /// <summary>
        /// Gets the user who created this object
        /// </summary>
        public string CreateUser
        {
            get
            {
                return GetAttributeDirect(ATTRIBUTE_CreateUser);
            }
        }

        /// <summary>
        /// Gets the last user who modified this object
        /// </summary>
        public string ModifyUser
        {
            get
            {
                return GetAttributeDirect(ATTRIBUTE_ModifyUser);
            }
        }

        /// <summary>
        /// Gets the current active controller
        /// </summary>
        public uint ActiveController
        {
            // Returns 0 when the attribute is missing or not an unsigned number.
            get { return GetAttributeUInt(ATTRIBUTE_ActiveController); }
        }

        #endregion Properties

        #region Attributes
        protected Dictionary<string, AttributeValue> attributes = new Dictionary<string, AttributeValue>();

        #endregion Attributes

        #region Constructors

        /// <summary>
        /// Initializes an instance of the GalnorenObject object with the XML returned from the storage center
        /// </summary>
        /// <param name="iNodeList">The node of XML returned from the storage center</param>
        protected GalnorenObject(XmlNodeList iNodeList)
        {
            ParseAttributes(iNodeList);
        }

        #endregion

        /// <summary>
        /// Parses the attributes returned from the storage center and populates the attributes dictionary
        /// </summary>
        /// <param name="iNodes">The XML returned from the storage center</param>
        protected void ParseAttributes(XmlNodeList iNodes)
        {
            #region Parse returned XML
            if (iNodes == null)
            {
                return;
            }
            else
            {
                this.attributes = new Dictionary<string, AttributeValue>(iNodes.Count);
            }

            foreach (XmlNode node in iNodes)
            {
                // A bare text node is stored under its parent element's name, so text directly
                // under the record still gets a usable key.
                if (node.NodeType == XmlNodeType.Text)
                {
                    this.attributes.Add(node.ParentNode.Name, new AttributeValue(node.InnerText));
                }
                else
                {
                    // Dictionary.Add throws on a duplicate element name, so a record with a
                    // repeated child element fails to load.
                    this.attributes.Add(node.Name, new AttributeValue(node.InnerText));
                }
            }
            #endregion
        }

        /// <summary>
        /// Gets a dictionary with all attributes from the attribute dictionary
        /// </summary>
        /// <returns>A dictionary with all attributes from the attribute dictionary</returns>
        protected Dictionary<string, string> GetAllAttributesDirect()
        {
            Dictionary<string, string> atts = new Dictionary<string, string>();
            if (this.attributes != null)
            {
                foreach (KeyValuePair<string, AttributeValue> kvp in this.attributes)
                {
                    // kvp.Value is the AttributeValue wrapper; its Value is the string. The copy
                    // lets callers read without touching change flags.
                    atts.Add(kvp.Key, kvp.Value.Value);
                }
            }
            return atts;
        }

        /// <summary>
        /// Gets an attribute directly from the attribute dictionary
        /// </summary>
        /// <param name="iAttribute">The attribute name</param>
        /// <returns>The attribute value</returns>
        protected string GetAttributeDirect(string iAttribute)
        {
            // A missing attribute reads as an empty string, so callers cannot tell missing from
            // empty; the typed getters turn both into 0.
            if (this.attributes.ContainsKey(iAttribute))
            {
                return this.attributes[iAttribute].Value;
            }
            else
            {
                if (LogErrors)
                {
                    Logger.WriteWarning("Attribute '{0}' not found in attributes collection for class '{1}'", iAttribute, this.GetType().ToString());
                }
            }

            return "";
        }

        /// <summary>
        /// Overrides a given attribute with a different value.
        /// </summary>
        /// <param name="iAttribute">The attribute to override</param>
        /// <param name="iValue">The value to override it with</param>
        /// <returns>False if the attempt failed, true otherwise.</returns>
        protected bool OverrideAttributeDirect(string iAttribute, string iValue)
        {
            if (iAttribute == null)
            {
                return false;
            }

            if (this.attributes.ContainsKey(iAttribute))
            {
                this.attributes[iAttribute].Value = iValue;
            }

            return true;
        }

        /// <summary>
        /// Sets an attribute value directly in the attribute dictionary
        /// </summary>
        /// <param name="iAttribute">The attribute name</param>
        /// <param name="iValue">The attribute value</param>
        /// <returns>True if the attribute changed, false otherwise</returns>
        protected bool SetAttributeDirect(string iAttribute, string iValue)
        {
            if (iAttribute == null)
            {
                return false;
            }

            if (this.attributes.ContainsKey(iAttribute))
            {
                // The comparison ignores case, so changing only the case, e.g. "abc" to "ABC", is
                // not stored and not marked changed.
                if (String.Compare(this.attributes[iAttribute].Value, iValue, true) != 0)
                {
                    Logger.WriteVerbose("Attribute '{0}' is being set to '{1}'", iAttribute, iValue);
                    this.attributes[iAttribute].Value = iValue;
                    this.attributes[iAttribute].HasChanged = true;
                }
            }
            else
            {
                Logger.WriteWarning("Attribute '{0}' is being set but it did not exist in the attributes list. This may just mean the attribute had not been fetched.", iAttribute);
                // Unknown attributes are added already marked changed, so ModifyObject sends them
                // even though they were never fetched.
                this.attributes.Add(iAttribute, new AttributeValue(iValue, true));
            }

            return true;
        }

        /// <summary>
        /// Gets an attribute string
        /// </summary>
        /// <param name="iAttribute">The attribute to get</param>
        /// <returns>The attribute value</returns>
        protected string GetAttributeString(string iAttribute)
        {
            return this.GetAttributeDirect(iAttribute);
        }

        /// <summary>
        /// Sets an attribute string
        /// </summary>
        /// <param name="iAttribute">The attribute to set</param>
        /// <param name="iValue">The value of the attribute</param>
        /// <returns>True if they attribute changed</returns>
        protected bool SetAttributeString(string iAttribute, string iValue)
        {
            return this.SetAttributeDirect(iAttribute, iValue);
        }

        /// <summary>
        /// Gets an attribute as a long value
        /// </summary>
        /// <param name="iAttribute">The attribute to get</param>
        /// <returns>The attribute as a long value</returns>
        protected long GetAttributeLong(string iAttribute)
        {
            string attribute = GetAttributeDirect(iAttribute);

            long val = 0;
            // Empty or non-numeric text gives 0, the same result as a real value of 0.
            if (!long.TryParse(attribute, out val))
            {
                return 0;
            }
            return val;
        }

        /// <summary>
        /// Sets an attribute as a long
        /// </summary>
        /// <param name="iAttribute">The attribute to set</param>
        /// <param name="iValue">The value to set the attribute to</param>
        /// <returns>True if the attribute changed</returns>
        protected bool SetAttributeLong(string iAttribute, long iValue)
        {
            // Convert.ToString uses the current culture; for integers this is plain decimal digits
            // with an optional minus sign.
            return SetAttributeDirect(iAttribute, Convert.ToString(iValue));
        }

        /// <summary>
        /// Gets an attribute as a unsigned integer
        /// </summary>
        /// <param name="iAttribute">The attribute to get</param>
        /// <returns>The attribute as an unsigned integer</returns>
        protected uint GetAttributeUInt(string iAttribute)
        {
            string attribute = this.GetAttributeDirect(iAttribute);

            uint val = 0;
            // Negative text such as "-1" does not parse as uint and reads as 0.
            if (!uint.TryParse(attribute, out val))
            {
                return 0;
            }
            return val;
        }

        /// <summary>
        /// Sets an attribute as an unsigned integer
        /// </summary>
        /// <param name="iAttribute">The attribute to set</param>
        /// <param name="iValue">The value to set the attribute to</param>
        /// <returns>True if the attribute changed</returns>
        protected bool SetAttributeUInt(string iAttribute, UInt32 iValue)
        {
            return this.SetAttributeDirect(iAttribute, Convert.ToString(iValue));
        }

        /// <summary>
        /// Gets an attribute as a unsigned long value
        /// </summary>
        /// <param name="iAttribute">The attribute to get</param>
        /// <returns>The attribute</returns>
        protected ulong GetAttributeULong(string iAttribute)
        {
            string attribute = GetAttributeDirect(iAttribute);

            ulong retval = 0;
            if (!ulong.TryParse(attribute, out retval))
            {
                return 0;
            }
            return retval;
        }

        /// <summary>
        /// Sets an attribute as an unsigned long
        /// </summary>
        /// <param name="iAttribute">The attribute to set</param>
        /// <param name="iValue">The value to set the attribute to</param>
        /// <returns>True if the attribute changed</returns>
        protected bool SetAttributeULong(string iAttribute, UInt64 iValue)
        {
            return SetAttributeDirect(iAttribute, Convert.ToString(iValue));
        }

        /// <summary>
        /// Gets an attribute as an integer value
        /// </summary>
        /// <param name="iAttribute">The attribute to get</param>
        /// <returns>The attribute as an integer value</returns>
        protected int GetAttributeInt(string iAttribute)
        {
            string attribute = GetAttributeDirect(iAttribute);

            int retval;
            if (!int.TryParse(attribute, out retval))
            {
                return 0;
            }
            return retval;
        }

        /// <summary>
        /// Sets an attribute as an integer
        /// </summary>
        /// <param name="iAttribute">The attribute to set</param>
        /// <param name="iValue">The value to set the attribute to</param>
        /// <returns>True if the attribute changed</returns>
        protected bool SetAttributeInt(string iAttribute, int iValue)
        {
            return SetAttributeDirect(iAttribute, Convert.ToString(iValue));
        }

        /// <summary>
        /// Gets an attribute as a boolean value
        /// </summary>
        /// <param name="iAttribute">The attribute to get</param>
        /// <param name="iTrueValue">The value which should be interpreted as true</param>
        /// <param name="iFalseValue">The value which should be interpreted as false</param>
        /// <param name="iDefault">The default value if the attribute was neither true nor false</param>
        /// <returns>The value of the attribute as a boolean</returns>
        protected bool GetAttributeBool(string iAttribute, int iTrueValue, int iFalseValue, bool iDefault)
        {
            int val = GetAttributeInt(iAttribute);
            if (val == iTrueValue)
            {
                return true;
            }
            else if (val == iFalseValue)
            {
                return false;
            }
            return iDefault;
        }

        /// <summary>
        /// Sets an attribute as a boolean
        /// </summary>
        /// <param name="iAttribute">The attribute to set</param>
        /// <param name="iValue">The value the attribute should be set to</param>
        /// <param name="iTrueValue">The value which should be interpreted as true</param>
        /// <param name="iFalseValue">The value which should be interpreted as false</param>
        /// <returns>True if the attribute changed</returns>
        protected bool SetAttributeBool(string iAttribute, bool iValue, int iTrueValue, int iFalseValue)
        {
            if (iValue == true)
            {
                return this.SetAttributeDirect(iAttribute, Convert.ToString(iTrueValue));
            }
            else
            {
                return this.SetAttributeDirect(iAttribute, Convert.ToString(iFalseValue));
            }
        }

        /// <summary>
        /// Converts a storage center timestamp into a DateTime object
        /// </summary>
        /// <param name="iDateString">The timestamp in string format</param>
        /// <returns>The created time as a DateTime object</returns>
        protected static DateTime TimestampToDate(string iDateString)
        {
            // 11/21/2007  9:50:09 AM
            string regex = @"(?<Month>\d{2})/(?<Day>\d{2})/(?<Year>\d{4})\s+(?<Hour>\d{1,2}):(?<Minute>\d{1,2}):(?<Second>\d{1,2}).(?<AP>\w{2})";

            // Regex.Match never returns null; the null check only guards the Success test.
            Match m = Regex.Match(iDateString, regex);

            if (m == null || !m.Success)
            {
                // Unparseable, so just set it to now.
                return DateTime.Now;
            }

            int addHours = 0;
            if (String.Compare(m.Groups["AP"].Value, "PM", true) == 0)
            {
                addHours = 12;
            }
            // Modulo 12 maps 12 AM to hour 0 and 12 PM to 0+12, so "12:30:00 PM" becomes 12:30. An
            // hour above 12 makes the DateTime constructor throw.
            int hour = Convert.ToInt32(m.Groups["Hour"].Value) % 12;
            return new DateTime(Convert.ToInt32(m.Groups["Year"].Value), Convert.ToInt32(m.Groups["Month"].Value), Convert.ToInt32(m.Groups["Day"].Value), hour + addHours, Convert.ToInt32(m.Groups["Minute"].Value), Convert.ToInt32(m.Groups["Second"].Value));
        }

        protected static string IntArrayToString(IEnumerable arrayValues)
        {
            return ArrayToString(arrayValues, ',');
        }

        /// <summary>
        /// Values are joined with the delimiter and no trailing one, e.g. {1,2,3} with ',' gives
        /// "1,2,3". A null element throws.
        /// </summary>
        protected static string ArrayToString(IEnumerable arrayValues, char delim)
        {
            StringBuilder buffer = new StringBuilder();
            foreach (Object val in arrayValues)
            {
                if (buffer.Length != 0)
                {
                    buffer.Append(delim);
                }
                buffer.Append(val.ToString());
            }
            return buffer.ToString();
        }

        /// <summary>
        /// Throws KeyNotFoundException if a key attribute was not fetched, e.g. when GetBulk got a
        /// narrowed attribute list without the key.
        /// </summary>
        protected void FormatKeyAttributes(Dictionary<string, string> iCollection)
        {
            List<string> keyVals = GetKeyAttributes();
            foreach (string key in keyVals)
            {
                iCollection.Add(key, attributes[key].Value);
            }
        }

        #region Command methods
        public bool IsDirty
        {
            // The loop does not stop at the first change, so every changed attribute gets logged.
            get
            {
                bool isDirty = false;
                foreach (KeyValuePair<string, AttributeValue> kvp in this.attributes)
                {
                    if (kvp.Value.HasChanged)
                    {
                        Logger.WriteVerbose("Attribute: {0} Value: {1}", kvp.Key, kvp.Value.Value);
                    }
                    isDirty = (isDirty || kvp.Value.HasChanged);
                }
                return isDirty;
            }
        }

        /// <summary>
        /// Changes an object's attributes
        /// </summary>
        /// <param name="iSystemCom">The current thread storage center connection object</param>
        /// <returns>True if the modification was successful</returns>
        public bool ModifyObject(StorageCenter iSystemCom)
        {
            // Nothing has changed...just pretend it worked.
            if (!IsDirty)
            {
                return true;
            }

            Dictionary<string, string> atts = new Dictionary<string, string>();
            // Key attributes go in first so the array knows which record to change. A changed key
            // attribute makes the later Add throw on the duplicate key.
            FormatKeyAttributes(atts);
            foreach (KeyValuePair<string, AttributeValue> kvp in this.attributes)
            {
                if (kvp.Value.HasChanged && kvp.Value.Value != null)
                {
                    atts.Add(kvp.Key, kvp.Value.Value);
                }
            }

            bool success = (CompObjectFactory.ModifyObject(iSystemCom, this.GetObjectType(), atts, this.GetObjectSubtype()).ErrorCode == ErrorCode.NoError);
            if (success)
            {
                // Flags are cleared only once the modify succeeded, so a failed modify can be retried.
                foreach (KeyValuePair<string, AttributeValue> kvp in this.attributes)
                {
                    if (kvp.Value.HasChanged && kvp.Value.Value != null)
                    {
                        kvp.Value.HasChanged = false;
                    }
                }
            }
            return success;
        }

        protected bool RunMethod(StorageCenter iSystemCom, string iMethod, Dictionary<string, string> iArguments, bool iAsync)
        {
            return RunMethodResult(iSystemCom, iMethod, iArguments, iAsync).ErrorCode == ErrorCode.NoError;
        }
        
        protected XMLResult RunMethodResult(StorageCenter iSystemCom, string iMethod, Dictionary<string, string> iArguments, bool iAsync)
        {
            // Get the key values
            Dictionary<string, string> atts = new Dictionary<string, string>();
            FormatKeyAttributes(atts);

            if (iArguments != null)
            {
                // For commmand purposes, don't re-add the attributes already in atts
                foreach (KeyValuePair<string, string> kvp in iArguments)
                {
                    // Keys win over caller arguments with the same name, so a command cannot be
                    // pointed at a different record.
                    if (!atts.ContainsKey(kvp.Key))
                    {
                        atts.Add(kvp.Key, kvp.Value);
                    }
                }
            }

            string asyncKey = null;
            if (iAsync)
            {
                asyncKey = iMethod;
            }

            XMLResult result;
            // When a subtype exists, asyncKey is never passed, so iAsync has no effect on that
            // path.
            if (this.GetObjectSubtype() != null)
            {
                result = CompObjectFactory.CallSubMethod(iSystemCom, this.GetObjectType(), atts, iMethod, this.GetObjectSubtype());
            }
            else
            {
                result = CompObjectFactory.CallMethod(iSystemCom, this.GetObjectType(), atts, iMethod, asyncKey);
            }

            // A null reply becomes an XMLException result, and the message is also stored on the
            // connection, so callers always get a non-null result.
            if (result == null)
            {
                iSystemCom.ErrorString = "XML result from system was null.";
                result = new XMLResult();
                result.ErrorCode = ErrorCode.XMLException;
                result.ErrorMessage = iSystemCom.ErrorString;
            }

            return result;
        }


        /// <summary>
        /// Runs an object method
        /// </summary>
        /// <param name="iSystemCom">The current thread storage center connection object</param>
        /// <param name="iMethod">The method to run</param>
        /// <returns>True if the method ran</returns>
        protected bool RunMethod(StorageCenter iSystemCom, string iMethod)
        {
            return RunMethod(iSystemCom, iMethod, null, false);
        }

        /// <summary>
        /// Run the method async
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iMethod">The method to run</param>
        /// <param name="iAsync"></param>
        /// <returns>True if the method ran</returns>
        protected bool RunMethod(StorageCenter iSystemCom, string iMethod, bool iAsync)
        {
            return RunMethod(iSystemCom, iMethod, null, iAsync);
        }

        /// <summary>
        /// Runs an object method
        /// </summary>
        /// <param name="iSystemCom">The current thread storage center connection object</param>
        /// <param name="iMethod">The method to run</param>
        /// <param name="iArguments">The set of attributes taken as arguments</param>
        /// <returns>True if the method ran</returns>
        protected bool RunMethod(StorageCenter iSystemCom, string iMethod, Dictionary<string, string> iArguments)
        {
            return RunMethod(iSystemCom, iMethod, iArguments, false);
        }

        protected bool RunSubMethod(StorageCenter iSystemCom, string iSubMethod, Dictionary<string, string> iArguments, bool iAsync)
        {
            // Get the key values
            Dictionary<string, string> atts = new Dictionary<string, string>();
            FormatKeyAttributes(atts);

            if (iArguments != null)
            {
                foreach (KeyValuePair<string, string> kvp in iArguments)
                {
                    // Unlike RunMethodResult, a caller argument that repeats a key name makes Add
                    // throw here.
                    atts.Add(kvp.Key, kvp.Value);
                }
            }

            string asyncKey = null;
            if (iAsync)
            {
                asyncKey = iSubMethod;
            }

            return (CompObjectFactory.CallSubMethod(iSystemCom, this.GetObjectType(), atts, iSubMethod, this.GetObjectSubtype(), asyncKey).ErrorCode == ErrorCode.NoError);
        }

        protected bool RunSubMethod(StorageCenter iSystemCom, string iSubMethod, bool iAsync)
        {
            return RunSubMethod(iSystemCom, iSubMethod, null, iAsync);
        }


        protected bool RunSubMethod(StorageCenter iSystemCom, string iSubMethod, Dictionary<string, string> iArguments)
        {
            return RunSubMethod(iSystemCom, iSubMethod, iArguments, false);
        }

        protected bool RunSubMethod(StorageCenter iSystemCom, string iSubMethod)
        {
            return RunSubMethod(iSystemCom, iSubMethod, null, false);
        }

        /// <summary>
        /// Deletes a generic object (e.g. delete a volume)
        /// </summary>
        /// <param name="iSystemCom">The current thread storage center connection object</param>
        /// <returns>True if the delete succeeds</returns>
        protected bool DeleteObjectGeneric(StorageCenter iSystemCom)
        {
            // Get the key values
            Dictionary<string, string> atts = new Dictionary<string, string>();
            FormatKeyAttributes(atts);

            XMLResult result = null;
            if (this.GetObjectSubtype() != null)
            {
                result = CompObjectFactory.DeleteObject(iSystemCom, this.GetObjectType(), atts, this.GetObjectSubtype());
            }
            else
            {
                result = CompObjectFactory.DeleteObject(iSystemCom, this.GetObjectType(), atts);
            }

            if (result == null)
            {
                iSystemCom.ErrorString = "Result was null when attempting to delete object";
                return false;
            }
            return result.ErrorCode == ErrorCode.NoError;
            
        }

        /// <summary>
        /// Deletes a generic object (e.g. delete a volume)
        /// </summary>
        /// <param name="iSystemCom">The current thread storage center connection object</param>
        /// <returns>True if the delete succeeds</returns>
        protected bool DeleteObjectGenericAsync(StorageCenter iSystemCom, string iDeletionKey)
        {
            // Get the key values
            Dictionary<string, string> atts = new Dictionary<string, string>();
            FormatKeyAttributes(atts);

            XMLResult result = null;
            // Async delete is refused for any subtyped object, so it can never succeed for
            // AlertCategoryObject.
            if (this.GetObjectSubtype() != null)
            {
                iSystemCom.ErrorString = "Attempted to delete subtyped object, not supported.";
                return false;
            }

            result = CompObjectFactory.DeleteObjectAsync(iSystemCom, this.GetObjectType(), atts, iDeletionKey);

            if (result == null)
            {
                iSystemCom.ErrorString = "Result was null when attempting to delete object";
                return false;
            }
            return result.ErrorCode == ErrorCode.NoError;

        }
        #endregion Command methods

        #region Retrieval methods
        /// <summary>
        /// Gets a bulk set of objects from the storage center
        /// </summary>
        /// <param name="iSystemCom">The current SC connection</param>
        /// <param name="iAttributes">The list of attributes to return. Leave null to get everything</param>
        /// <param name="iFilter">The list of criteria on which to filter</param>
        /// <param name="iDoAsync">True to run in async, safe mode. False to get back just /one/</param>
        /// <param name="iObjectType">The type of object to get</param>
        /// <param name="iObjectSubType">The subtype of object to get, if any</param>
        /// <param name="iObjectTypeXML">The XML object key for the XMLResult Get</param>
        /// <returns>A list of objects of iObjectType</returns>
        static protected List<XmlNodeList> GetBulkInternal(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync, string iObjectType, string iObjectSubType, string iObjectTypeXML)
        {
            List<XMLFilter> xmlFilter = null;
            if (iFilter != null)
            {
                xmlFilter = new List<XMLFilter>();
                foreach (KeyValuePair<string, string> kvp in iFilter)
                {
                    xmlFilter.Add(new XMLFilter(kvp.Key, kvp.Value));
                }
            }

            return GetBulkInternalRegEx(iSystemCom, iAttributes, xmlFilter, iDoAsync, iObjectType, iObjectSubType, iObjectTypeXML);
        }

        /// <summary>
        ///  Gets a bulk set of objects from the storage center
        /// </summary>
        /// <param name="iSystemCom">The current SC connection</param>
        /// <param name="iAttributes">The list of attributes to return. Leave null to get everything</param>
        /// <param name="iXmlFilter">The list of criteria on which to filter</param>
        /// <param name="iDoAsync">True to run in async, safe mode. False to get back just /one/</param>
        /// <param name="iObjectType">The type of object to get</param>
        /// <param name="iObjectSubType">The subtype of object to get, if any</param>
        /// <param name="iObjectTypeXML">The XML object key for the XMLResult Get</param>
        /// <returns>A list of objects of iObjectType</returns>
        static protected List<XmlNodeList> GetBulkInternalRegEx(StorageCenter iSystemCom, string[] iAttributes, List<XMLFilter> iXmlFilter, bool iDoAsync, string iObjectType, string iObjectSubType, string iObjectTypeXML)
        {
            Dictionary<string, string> atts = null;
            if (iAttributes != null)
            {
                atts = new Dictionary<string, string>(iAttributes.Length);
                foreach (string attribute in iAttributes)
                {
                    // Requested attributes are sent as names with a placeholder value of "0". A
                    // duplicate name in iAttributes makes Add throw.
                    atts.Add(attribute, "0");
                }
            }

            string asyncKey = null;
            if (iDoAsync)
            {
                // The async key depends only on the object type, e.g. "GetBulk-ALERT", so every
                // async bulk fetch of that type shares one key.
                asyncKey = String.Format("GetBulk-{0}", iObjectType);
            }
            
            XMLResult result = CompObjectFactory.GetBulkWithFilter(iSystemCom, iObjectType, atts, iObjectSubType, asyncKey, iXmlFilter);

            List<XmlNodeList> returnValues = new List<XmlNodeList>();

            // A null result or an error code gives an empty list, not an exception.
            if (result != null && result.ErrorCode == ErrorCode.NoError)
            {
                returnValues = result.GetChildNodes(iObjectTypeXML);
            }
            return returnValues;
        }
        #endregion

        #region IComparable Members

        /// <summary>
        /// Compares a GalnorenObject against an object
        /// </summary>
        /// <param name="obj">The UNKNOWN object</param>
        /// <returns>0 if they're the same or not comparable, a negative int if this object sorts first, a positive int if the obj is null or this object is greater.</returns>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            // Compares by attributes first
            if (obj.GetType().Equals(this.GetType()))
            {
                List<string> keyAttributes = GetKeyAttributes();
                foreach (string attribute in keyAttributes)
                {
                    long thisValue = this.GetAttributeLong(attribute);
                    long comparerValue = ((GalnorenObject)obj).GetAttributeLong(attribute);

                    if (thisValue > comparerValue)
                    {
                        return 1;
                    }
                    else if (thisValue < comparerValue)
                    {
                        return -1;
                    }
                }

                return 0;
            }
            else if (obj is GalnorenObject)
            {

                // Sort by object type
                if (this.GetObjectType() == null)
                {
                    if (((GalnorenObject)obj).GetObjectType() != null)
                        return -1;
                }
                else
                {
                    if (((GalnorenObject)obj).GetObjectType() == null)
                        return 1;
                    int order = this.GetObjectType().CompareTo(((GalnorenObject)obj).GetObjectType());
                    if (order != 0)
                        return order;
                }

                // Sort by object subtype
                if (this.GetObjectSubtype() == null)
                {
                    if (((GalnorenObject)obj).GetObjectSubtype() != null)
                        return -1;
                }
                else
                {
                    if (((GalnorenObject)obj).GetObjectSubtype() == null)
                        return 1;
                    int order = this.GetObjectSubtype().CompareTo(((GalnorenObject)obj).GetObjectSubtype());
                    if (order != 0)
                        return order;
                }
                return 0;
            }
            // Anything that is not an GalnorenObject compares as equal, so Equals returns true for
            // such values.
            return 0;
        }

        #endregion

        /// <summary>
        /// Returns a human readable string representation of the object
        /// </summary>
        /// <returns>A human readable string representation of the object's values</returns>
        public override string ToString()
        {
            if (cachedToStringValue == null)
            {
                StringBuilder buffer = new StringBuilder();

                // Drops the namespace, so an alert category with Index 7 prints as
                // "AlertCategoryObject[7]".
                buffer.Append(GetType().ToString().Substring(GetType().ToString().LastIndexOf(".")+1));

                Dictionary<string, string> atts = new Dictionary<string, string>();
                FormatKeyAttributes(atts);
                if (atts.Count == 0)
                {
                    buffer.Append("[nokey]");
                }
                else
                {
                    foreach (KeyValuePair<string, String> kvp in atts)
                    {
                        buffer.AppendFormat("[{0}]", kvp.Value);
                    }
                }

                cachedToStringValue = buffer.ToString();
            }

            return cachedToStringValue;
        }

        /// <summary>
        /// Compares a GalnorenObject against an object
        /// </summary>
        /// <param name="iObject">The object to compare this object against</param>
        /// <returns>True if the objects are the same</returns>
        public override bool Equals(object iObject)
        {
            return CompareTo(iObject) == 0;
        }

        /// <summary>
        /// Returns a hash code associated with the concatenation of the key values
        /// </summary>
        /// <returns>Arguably unique Hashcode of the object</returns>
        public override int GetHashCode()
        {
            int retval = 0;
            StringBuilder buffer = new StringBuilder();

            Dictionary<string, string> atts = new Dictionary<string, string>();
            FormatKeyAttributes(atts);
            if (atts.Count == 0)
            {
                buffer.Append("0");
            }
            else
            {
                foreach (KeyValuePair<string, string> kvp in atts)
                {
                    buffer.Append(kvp.Value);
                }
            }

            try
            {
                retval = int.Parse(buffer.ToString());
            }
            catch
            {
                // Do nothing, just return 0
            }
            return retval;
        }

        /// <summary>
        /// Log all attributes.
        /// </summary>
        public void LogObjectAttributes()
        {
            // The local dictionary is a snapshot from GetAllAttributesDirect and hides the field
            // of the same name.
            Logger.WriteVerbose(ToString());
            Dictionary<string, string> attributes = GetAllAttributesDirect();
            foreach (string key in attributes.Keys)
            {
                Logger.WriteVerbose("{0,-20} : {1}", key, attributes[key]);
            }
        }
    }
}
