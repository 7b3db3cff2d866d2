using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Object supporting iSCSI Local Legacy Port Personality
    /// </summary>
    public class ISCSILocalLegacyPersonalityObject : GalnorenObject
    {

        #region getters/setters

        /// <summary>contains the attribute name string used to get/set the ActivateEnd attribute</summary>
        public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";

        /// <summary>contains the attribute name string used to get/set the ActivateStart attribute</summary>
        public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";

        /// <summary>contains the attribute name string used to get/set the ActivateState attribute</summary>
        public static readonly string ATTRIBUTE_ActivateState = "ActivateState";

        /// <summary>contains the attribute name string used to get/set the AttachedTransportPortControllerId attribute</summary>
        public static readonly string ATTRIBUTE_AttachedTransportPortControllerId = "AttachedTransportPortControllerId";

        /// <summary>contains the attribute name string used to get/set the AttachedTransportPortIndex attribute</summary>
        public static readonly string ATTRIBUTE_AttachedTransportPortIndex = "AttachedTransportPortIndex";

        /// <summary>contains the attribute name string used to get/set the BootIndex attribute</summary>
        public static readonly string ATTRIBUTE_BootIndex = "BootIndex";

        /// <summary>contains the attribute name string used to get/set the CachedAttachedPortControllerId attribute</summary>
        public static readonly string ATTRIBUTE_CachedAttachedPortControllerId = "CachedAttachedPortControllerId";

        /// <summary>contains the attribute name string used to get/set the CachedAttachedPortIndex attribute</summary>
        public static readonly string ATTRIBUTE_CachedAttachedPortIndex = "CachedAttachedPortIndex";

        /// <summary>contains the attribute name string used to get/set the CountValue attribute</summary>
        public static readonly string ATTRIBUTE_CountValue = "CountValue";

        /// <summary>contains the attribute name string used to get/set the DeactivateEnd attribute</summary>
        public static readonly string ATTRIBUTE_DeactivateEnd = "DeactivateEnd";

        /// <summary>contains the attribute name string used to get/set the DeactivateStart attribute</summary>
        public static readonly string ATTRIBUTE_DeactivateStart = "DeactivateStart";

        /// <summary>contains the attribute name string used to get/set the Index attribute</summary>
        public static readonly string ATTRIBUTE_Index = "Index";

        /// <summary>contains the attribute name string used to get/set the LastTransportPortControllerId attribute</summary>
        public static readonly string ATTRIBUTE_LastTransportPortControllerId = "LastTransportPortControllerId";

        /// <summary>contains the attribute name string used to get/set the LastTransportPortIndex attribute</summary>
        public static readonly string ATTRIBUTE_LastTransportPortIndex = "LastTransportPortIndex";

        /// <summary>contains the attribute name string used to get/set the MapZoneCount attribute</summary>
        public static readonly string ATTRIBUTE_MapZoneCount = "MapZoneCount";

        /// <summary>contains the attribute name string used to get/set the Name attribute</summary>
        public static readonly string ATTRIBUTE_Name = "Name";

        /// <summary>contains the attribute name string used to get/set the PersonalityGroup attribute</summary>
        public static readonly string ATTRIBUTE_PersonalityGroup = "PersonalityGroup";

        /// <summary>contains the attribute name string used to get/set the PortName attribute</summary>
        public static readonly string ATTRIBUTE_PortName = "PortName";

        /// <summary>contains the attribute name string used to get/set the PortStatusIgnore attribute</summary>
        public static readonly string ATTRIBUTE_PortStatusIgnore = "PortStatusIgnore";

        /// <summary>contains the attribute name string used to get/set the PortUsage attribute</summary>
        public static readonly string ATTRIBUTE_PortUsage = "PortUsage";

        /// <summary>contains the attribute name string used to get/set the Priority attribute</summary>
        public static readonly string ATTRIBUTE_Priority = "Priority";

        /// <summary>contains the attribute name string used to get/set the ProtocolType attribute</summary>
        public static readonly string ATTRIBUTE_ProtocolType = "ProtocolType";

        /// <summary>contains the attribute name string used to get/set the RequiredNetwork attribute</summary>
        public static readonly string ATTRIBUTE_RequiredNetwork = "RequiredNetwork";

        /// <summary>contains the attribute name string used to get/set the RequiredPortControllerId attribute</summary>
        public static readonly string ATTRIBUTE_RequiredPortControllerId = "RequiredPortControllerId";

        /// <summary>contains the attribute name string used to get/set the RequiredPortIndex attribute</summary>
        public static readonly string ATTRIBUTE_RequiredPortIndex = "RequiredPortIndex";

        /// <summary>contains the attribute name string used to get/set the Role attribute</summary>
        public static readonly string ATTRIBUTE_Role = "Role";

        /// <summary>contains the attribute name string used to get/set the RunCommandControllerId attribute</summary>
        public static readonly string ATTRIBUTE_RunCommandControllerId = "RunCommandControllerId";

        /// <summary>contains the attribute name string used to get/set the RunCommandPortControllerId attribute</summary>
        public static readonly string ATTRIBUTE_RunCommandPortControllerId = "RunCommandPortControllerId";

        /// <summary>contains the attribute name string used to get/set the RunCommandPortIndex attribute</summary>
        public static readonly string ATTRIBUTE_RunCommandPortIndex = "RunCommandPortIndex";

        /// <summary>contains the attribute name string used to get/set the ServerVisibilityPortGroup attribute</summary>
        public static readonly string ATTRIBUTE_ServerVisibilityPortGroup = "ServerVisibilityPortGroup";

        /// <summary>contains the attribute name string used to get/set the Style attribute</summary>
        public static readonly string ATTRIBUTE_Style = "Style";

        /// <summary>contains the attribute name string used to get/set the TransportPurpose attribute</summary>
        public static readonly string ATTRIBUTE_TransportPurpose = "TransportPurpose";

        /// <summary>contains the attribute name string used to get/set the UserPreferredControllerId attribute</summary>
        public static readonly string ATTRIBUTE_UserPreferredControllerId = "UserPreferredControllerId";

        /// <summary>contains the attribute name string used to get/set the UserPreferredPortControllerId attribute</summary>
        public static readonly string ATTRIBUTE_UserPreferredPortControllerId = "UserPreferredPortControllerId";

        /// <summary>contains the attribute name string used to get/set the UserPreferredPortGroup attribute</summary>
        public static readonly string ATTRIBUTE_UserPreferredPortGroup = "UserPreferredPortGroup";

        /// <summary>contains the attribute name string used to get/set the UserPreferredPortIndex attribute</summary>
        public static readonly string ATTRIBUTE_UserPreferredPortIndex = "UserPreferredPortIndex";

        /// <summary>contains the methods name string used to get/set the Activate method</summary>
        public static readonly string METHOD_Activate = "Activate";

        /// <summary>contains the methods name string used to get/set the AttachToPort method</summary>
        public static readonly string METHOD_AttachToPort = "AttachToPort";

        /// <summary>contains the methods name string used to get/set the Deactivate method</summary>
        public static readonly string METHOD_Deactivate = "Deactivate";

        /// <summary>contains the methods name string used to get/set the DetachFromPort method</summary>
        public static readonly string METHOD_DetachFromPort = "DetachFromPort";

        /// <summary>contains the methods name string used to get/set the FlushIo method</summary>
        public static readonly string METHOD_FlushIo = "FlushIo";

        /// <summary>contains the methods name string used to get/set the HoldIo method</summary>
        public static readonly string METHOD_HoldIo = "HoldIo";

        /// <summary>contains the methods name string used to get/set the InformAttach method</summary>
        public static readonly string METHOD_InformAttach = "InformAttach";

        /// <summary>contains the methods name string used to get/set the ReleaseIo method</summary>
        public static readonly string METHOD_ReleaseIo = "ReleaseIo";

        /// <summary>contains the methods name string used to get/set the RemoveBindings method</summary>
        public static readonly string METHOD_RemoveBindings = "RemoveBindings";

        /// <summary>
        /// OBJECT_TYPE is the upper-case type name used in requests. OBJECT_XML_KEY is the element
        /// name expected in responses. The two differ only in case, and both are used together in
        /// GetBulkInternal.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "ISCSILOCALLEGACYPERSONALITY";
        /// <summary>
        /// A null subtype is passed through to GetBulkInternal and returned from GetObjectSubtype
        /// as it is. This type has no subtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// This must match the XML element name in the response, or GetBulkInternal is given a key
        /// that finds no nodes.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "ISCSILocalLegacyPersonality";

        /// <summary>
        /// This type name is the value passed to GetBulkInternal by GetBulk below. Both must name
        /// the same object type the array expects.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// This returns null because OBJECT_SUBTYPE is null. Callers of GetObjectSubtype must
        /// accept a null value for this type.
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// A personality is identified by Index alone. Get uses that same attribute as its single
        /// filter.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // The capacity of 1 matches the single key attribute, Index.
            List<string> retList = new List<string>(1);
            retList.Add(ATTRIBUTE_Index);

            return retList;
        }

        /// <summary> Private constructor
        /// </summary>
        private ISCSILocalLegacyPersonalityObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        #endregion

        #region "STATIC FUNCTIONS"

        /// <summary>
        /// Creates an ISCSILocalLegacyPersonality object with data in iSCSIPortStatistics populated only with the attributes specified if data was found.  Blocks 
        /// until the request has completed on the Storage Center or a parsing error is encountered.
        /// </summary>
        public static ISCSILocalLegacyPersonalityObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            //Build Filter
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // The filter value is the decimal string form of the index, for example 7 becomes "7".
            // The bulk query compares filter values as strings, keyed by attribute name.
            filter.Add(ATTRIBUTE_Index, (Convert.ToString(iIndex)));

            //get data
            List<ISCSILocalLegacyPersonalityObject> retList = GetBulk(iSystemCom, null, filter, false);

            //parse
            ISCSILocalLegacyPersonalityObject retVal = null;
            // No match yields an empty list, and a null list is also guarded against here. Both
            // cases fall through and return null, so callers must check for null.
            if ((retList != null) && (retList.Count > 0))
            {
                // If the filter matches more than one entry, only the first one returned is kept.
                // Any others are dropped without notice.
                retVal = retList[0];
            }

            // The call is always synchronous (iDoAsync is false) and asks for all attributes
            // (iAttributes is null). This means the returned object is fully populated when it is
            // present.
            return retVal;
        }

        /// <summary>
        /// All GetBulk overloads funnel into this method. A null iAttributes or iFilter is passed
        /// on unchanged to GetBulkInternal. The result is never null: if nothing is returned, it is
        /// an empty list.
        /// </summary>
        public static List<ISCSILocalLegacyPersonalityObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // The list is created before the query, so a null result from GetBulkInternal still
            // gives callers an empty, non-null list.
            List<ISCSILocalLegacyPersonalityObject> retVal = new List<ISCSILocalLegacyPersonalityObject>();

            // Each XmlNodeList in the result holds the data for one personality. The type, subtype
            // and XML key constants are passed together so the right objects are requested and
            // parsed.
            List<XmlNodeList> rawNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            if (rawNodes == null)
            {
                // A null node list is only logged at verbose level and is not thrown. Callers see
                // this case as an empty result and cannot tell it apart from "no matches".
                Logging.Logger.WriteVerbose("XmlNodeList returned list value (null)");
            }
            else
            {
                //parse xmlDataList into return value
                foreach (XmlNodeList temp in rawNodes)
                {
                    // One object is built per node list, through the private constructor. This is
                    // the only way, apart from Get, that instances of this type are created.
                    retVal.Add(new ISCSILocalLegacyPersonalityObject(temp));
                }
            }

            return retVal;
        }

        /// <summary>
        /// This overload asks for all attributes with no filter. Only its iDoAsync argument differs
        /// from the parameterless overload.
        /// </summary>
        public static List<ISCSILocalLegacyPersonalityObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return ISCSILocalLegacyPersonalityObject.GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// This overload is synchronous and asks for all attributes, restricted only by the filter.
        /// </summary>
        public static List<ISCSILocalLegacyPersonalityObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return ISCSILocalLegacyPersonalityObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// This overload is synchronous. A null iAttributes means no attribute restriction, and a
        /// null iFilter means no filter.
        /// </summary>
        public static List<ISCSILocalLegacyPersonalityObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter)
        {
            return ISCSILocalLegacyPersonalityObject.GetBulk(iSystemCom, iAttributes, iFilter, false);
        }

        /// <summary>
        /// This overload is synchronous, applies no filter, and returns only the named attributes.
        /// Any property whose attribute was not requested reads whatever GetAttribute* gives for a
        /// missing attribute.
        /// </summary>
        public static List<ISCSILocalLegacyPersonalityObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return ISCSILocalLegacyPersonalityObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// This overload fetches every personality with every attribute, synchronously.
        /// </summary>
        public static List<ISCSILocalLegacyPersonalityObject> GetBulk(StorageCenter iSystemCom)
        {
            return ISCSILocalLegacyPersonalityObject.GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Last attempt to activate
        /// </summary>
        public string ActivateEnd
        {
            get 
            {
                // Activation and deactivation times are kept as strings exactly as they appear in
                // the XML. No date parsing happens here.
                return GetAttributeString(ATTRIBUTE_ActivateEnd);
            }
        }

        /// <summary>
        /// The start time of the last activate or zero if not activated.
        /// </summary>
        public string ActivateStart
        {
            get 
            {
                return GetAttributeString(ATTRIBUTE_ActivateStart);
            }
        }

        /// <summary>
        /// StorageCenter activation state of this Local Port.
        /// </summary>
        public uint ActivateState
        {
            get 
            {
                // The activation state is exposed as a raw uint, not as an enum, so callers
                // interpret the number themselves.
                return GetAttributeUInt(ATTRIBUTE_ActivateState);
            }
        }

        /// <summary>
        /// Desired Port Controller ID.
        /// </summary>
        public uint AttachedTransportPortControllerId
        {
            get 
            {
                return GetAttributeUInt(ATTRIBUTE_AttachedTransportPortControllerId);
            }
        }

        /// <summary>
        /// Desired Port Index.
        /// </summary>
        public uint AttachedTransportPortIndex
        {
            get 
            {
                return GetAttributeUInt(ATTRIBUTE_AttachedTransportPortIndex);
            }
        }

        /// <summary>
        /// The order this personality becomes eligible when there are multiple eligible personalities to boot from.
        /// </summary>
        public uint BootIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BootIndex);
            }
            set
            {
                // Setters such as this one only change the attribute held by this object through
                // SetAttributeUInt. Nothing in this class sends the change to the array.
                SetAttributeUInt(ATTRIBUTE_BootIndex, value);
            }
        }

        /// <summary>
        /// Current Attached Port Controller ID. The specific controller this personality is attached to and it gives it highest priority when
        /// searching for a suitable port.
        /// </summary>
        public uint CachedAttachedPortControllerId
        {
            get 
            {
                // Cached, Last, Required and UserPreferred each have their own controller-id and
                // port-index pair. Each pair is a separate attribute, and they are not kept in
                // sync with each other here.
                return GetAttributeUInt(ATTRIBUTE_CachedAttachedPortControllerId);
            }
        }

        /// <summary>
        /// Current Attached Port Index. The specific port this personality is attached to and it gives it highest priority when searching
        /// for a suitable port.
        /// </summary>
        public uint CachedAttachedPortIndex
        {
            get 
            {
                return GetAttributeUInt(ATTRIBUTE_CachedAttachedPortIndex);
            }
        }

        /// <summary>
        /// A count of how many times this transport has been activated.  This value is used to manage recycling the transports NAA ID.
        /// </summary>
        public uint CountValue
        {
            get 
            {
                // CountValue is read only, because it is kept by the array as the activation
                // count.
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }

        /// <summary>
        /// Last time attempt to deactivate
        /// </summary>
        public string DeactivateEnd
        {
            get 
            {
                return GetAttributeString(ATTRIBUTE_DeactivateEnd);
            }
        }

        /// <summary>
        /// The start time of the last deactivate or zero if not deactivated.
        /// </summary>
        public string DeactivateStart
        {
            get 
            {
                return GetAttributeString(ATTRIBUTE_DeactivateStart);
            }
        }

        /// <summary>
        /// Order this personality was created on this Storage Center.
        /// </summary>
        public uint Index
        {
            get 
            {
                // Index is the key attribute and is read only here. To change it, an entry with a
                // different Index would be needed.
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// Last Transport Port Controller ID. This ID is used to make a best effort attempt to reselect the previous port
        /// for this personality.
        /// </summary>
        public uint LastTransportPortControllerId
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_LastTransportPortControllerId);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_LastTransportPortControllerId, value);
            }
        }

        /// <summary>
        /// Last Transport Port Index. This index is used to make a best effort attempt to reselect the previous port
        /// for this personality.
        /// </summary>
        public uint LastTransportPortIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_LastTransportPortIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_LastTransportPortIndex, value);
            }
        }

        /// <summary>
        /// Number of Zones adding IOs to a volume referencing this personality.
        /// </summary>
        public uint MapZoneCount
        {
            get 
            {
                return GetAttributeUInt(ATTRIBUTE_MapZoneCount);
            }
        }

        /// <summary>
        /// Name of this personality.
        /// </summary>
        public string Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Name);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Name, value);
            }
        }

        /// <summary>
        /// Personality grouping index with respect to mapping.  Personalities in the same group can be directly mapped to the same device.
        /// </summary>
        public uint PersonalityGroup
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PersonalityGroup);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_PersonalityGroup, value);
            }
        }

        /// <summary>
        /// If this transport is a ScsiPort, then this is the string name for its containing port.  Its gaurenteed to be in the form of: slot-X-fc-port-Y
        /// where X specifies the port number and Y specifies the sub-port (i.e. portal groups on LSI ...)
        /// </summary>
        public string PortName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_PortName);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_PortName, value);
            }
        }

        /// <summary>
        /// There are occasions (such as replication ports) where we always want to use a port, even if the port is in a
        /// bad state.  Use this to force that behavior.  Noramlly you *dont* want to use this because it doesn't
        /// pre-screen the ports to avoid bad ones.
        /// </summary>
        public uint PortStatusIgnore
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PortStatusIgnore);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_PortStatusIgnore, value);
            }
        }

        /// <summary>
        /// What is the effective usage of ports this personality can land on.  This applies to front-end
        /// mapped usage only.
        /// </summary>
        public PortUsage PortUsage
        {
            get 
            {
                // The stored value is an unsigned integer, cast through int into the PortUsage
                // enum. A number with no matching enum member still converts and is returned as an
                // unnamed enum value.
                return (PortUsage)(int)GetAttributeUInt(ATTRIBUTE_PortUsage);
            }
            set
            {
                // The write path mirrors the read: the enum is converted to int and then to uint.
                // A negative enum value would wrap around to a large unsigned number.
                SetAttributeUInt(ATTRIBUTE_PortUsage, (uint)(int)value);
            }
        }

        /// <summary>
        /// If multiple personalities are eligable at bootup, this is a secondary tie breaker
        /// </summary>
        public uint Priority
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Priority);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Priority, value);
            }
        }

        /// <summary>
        /// Protocol transport type as seen by the hardware and firmware.
        /// </summary>
        public ProtocolTransportType ProtocolType
        {
            get 
            {
                // ProtocolType is read only. It uses the same uint-to-int-to-enum conversion as
                // PortUsage, so an unknown number is not rejected.
                return (ProtocolTransportType)(int)GetAttributeUInt(ATTRIBUTE_ProtocolType);
            }
        }

        /// <summary>
        /// Required Network.
        /// </summary>
        public RequiredNetwork RequiredNetwork
        {
            get
            {
                return (RequiredNetwork)(int)GetAttributeUInt(ATTRIBUTE_RequiredNetwork);
            }
            set
            {
                // This is stored as the enum's numeric value, so the enum member values must match
                // the numbers the array uses.
                SetAttributeUInt(ATTRIBUTE_RequiredNetwork, (uint)(int)value);
            }
        }

        /// <summary>
        /// Required Port Controller ID. The specific controller this personality is attached to and it gives it highest priority when
        /// searching for a suitable port.  This attribute is different than CachedAttachedPortControllerId in that it may force
        /// a transport to find the specified port or else it wont boot (in other words, the users intent is the force it to
        /// this port and will not allow it to move to another one).
        ///
        /// A value of zero in this field suspends port affinity completely.
        /// </summary>
        public uint RequiredPortControllerId
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RequiredPortControllerId);
            }
            set
            {
                // According to the summary, zero here suspends port affinity. Writing 0 is
                // therefore meaningful and is not a "cleared" value.
                SetAttributeUInt(ATTRIBUTE_RequiredPortControllerId, value);
            }
        }

        /// <summary>
        /// Current Required Port Index. The specific port this personality is attached to and it gives it highest priority when searching
        /// for a suitable port.   This attribute is different than CachedAttachedPortIndex in that it may force
        /// a transport to find the specified port or else it wont boot (in other words, the users intent is the force it to
        /// this port and will not allow it to move to another one).
        ///
        /// A value of zero in this field suspends port affinity completely.
        /// </summary>
        public uint RequiredPortIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RequiredPortIndex);
            }
            set
            {
                // According to the summary, zero suspends port affinity, the same as with
                // RequiredPortControllerId. That summary treats the two as working together to
                // name one port.
                SetAttributeUInt(ATTRIBUTE_RequiredPortIndex, value);
            }
        }

        /// <summary>
        /// Identifies whether the ports using this personality are Front End or Back End.
        /// </summary>
        public uint Role
        {
            get 
            {
                // Role is a raw uint, while TransportPurpose, which its summary describes the same
                // way, is an enum. Both are read from separate attributes.
                return GetAttributeUInt(ATTRIBUTE_Role);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Role, value);
            }
        }

        /// <summary>
        /// After activation return with the key of where to communicate
        /// </summary>
        public uint RunCommandControllerId
        {
            get 
            {
                // The RunCommand* values are read only. They are reported by the array and have no
                // setters here.
                return GetAttributeUInt(ATTRIBUTE_RunCommandControllerId);
            }
        }

        /// <summary>
        /// After boot start this transport up with the specified port
        /// </summary>
        public uint RunCommandPortControllerId
        {
            get 
            {
                return GetAttributeUInt(ATTRIBUTE_RunCommandPortControllerId);
            }
        }

        /// <summary>
        /// After boot start this transport up with the specified port
        /// </summary>
        public uint RunCommandPortIndex
        {
            get 
            {
                return GetAttributeUInt(ATTRIBUTE_RunCommandPortIndex);
            }
        }

        /// <summary>
        /// From the servers perspective we care about visibility in terms of who our server can talk to.
        /// The controller knows nothing about our servers and so it views all personalities as the same group thing.
        ///
        /// We thus need a way to say, "even if WWN A can legally talk to port WWN B, don't...
        ///
        /// The intent is to overlay a second port group that is 'server friendly' in the sense it establishes segregation along the lines where the servers
        /// intent is.
        /// </summary>
        public uint ServerVisibilityPortGroup
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ServerVisibilityPortGroup);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ServerVisibilityPortGroup, value);
            }
        }

        /// <summary>
        /// Style is read and written as a raw uint. No meaning is given to its values in this
        /// class.
        /// </summary>
        public uint Style
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Style);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Style, value);
            }
        }

        /// <summary>
        /// Transport Purpose (Front or Back End)
        /// </summary>
        public TransportPurpose TransportPurpose
        {
            get 
            {
                // TransportPurpose has no setter. It is converted from its stored number in the
                // same way as PortUsage.
                return (TransportPurpose)(int)GetAttributeUInt(ATTRIBUTE_TransportPurpose);
            }
        }

        /// <summary>
        /// Server number that last unmapped this personality.
        /// </summary>
        public uint UserPreferredControllerId
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_UserPreferredControllerId);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UserPreferredControllerId, value);
            }
        }

        /// <summary>
        /// Preferred Port Controller ID. This ID is used to make a best effort attempt to reselect the previous port
        /// for this personality.
        /// </summary>
        public uint UserPreferredPortControllerId
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_UserPreferredPortControllerId);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UserPreferredPortControllerId, value);
            }
        }

        /// <summary>
        /// Preferred Port Group
        /// </summary>
        public uint UserPreferredPortGroup
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_UserPreferredPortGroup);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UserPreferredPortGroup, value);
            }
        }

        /// <summary>
        /// Preferred Port Index. This index is used to make a best effort attempt to reselect the previous port
        /// for this personality.
        /// </summary>
        public uint UserPreferredPortIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_UserPreferredPortIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UserPreferredPortIndex, value);
            }
        }
        #endregion
    }//END class ISCSILocalLegacyPersonalityObject
}
