/*
 * Describes one access rule: its name, description, type and type description as strings, a
 * host-association text, and a list linking volume names to rule types. The unset fields share the
 * constant "Unknown", except the host association, which starts as "Not Applicable". Callers add
 * EQLVolumeToRuleAssocDTO entries through the live list returned by VolToRuleTypeAssociations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region EQLAccessRuleDTO Class

    /// <summary>
    /// EQLAccessRuleDTO Class
    /// 
    /// </summary>
    [Serializable()]	
    public sealed class EQLAccessRuleDTO : IDTOObject
    {
        #region Private Data Members

        /// <summary>
        /// Constant for unkonwn variable declaration
        /// </summary>
        private const string UNKNOWN = "Unknown";       
        
        ///<summary>Rule Name</summary>
        private string mAccessRuleName;

        ///<summary>Rule Name Description</summary>
        private string mAccessRuleDesc;

        ///<summary>Access Rule Type</summary>
        private string mAccessRuleType;

        ///<summary>Volume to Rule type assoc List</summary>
        private List<EQLVolumeToRuleAssocDTO> mEQLVolumeToRuleAssocList;

        ///<summary>Access Rule Type Description</summary>
        private string mAccessRuleTypeDesc;

        ///<summary>Host Associated Rules</summary>
        private string mHostAssocRules;
        #endregion

        #region Constructor

        ///<summary>EQLAccessRuleDTO constructor</summary>
        public EQLAccessRuleDTO()
        {
            // Using one constant keeps the placeholder identical across fields, so a check against
            // "Unknown" matches any of them.
            mAccessRuleName     = UNKNOWN;
            mAccessRuleDesc     = UNKNOWN;
            mAccessRuleType     = UNKNOWN;
            mEQLVolumeToRuleAssocList = new List<EQLVolumeToRuleAssocDTO>();
            mAccessRuleTypeDesc = UNKNOWN;
            // Starts as "Not Applicable" rather than UNKNOWN, so a rule with no host data reads
            // differently from one whose name was not found.
            mHostAssocRules     = "Not Applicable";
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// AccessRuleName
        /// </summary>
        public string AccessRuleName
        {
            get { return mAccessRuleName; }
            set { mAccessRuleName = value; }
        }

        /// <summary>
        /// AccessRuleDesc
        /// </summary>
        public string AccessRuleDesc
        {
            get { return mAccessRuleDesc; }
            set { mAccessRuleDesc = value; }
        }

        /// <summary>
        /// AccessRuleType
        /// </summary>
        public string AccessRuleType
        {
            get { return mAccessRuleType; }
            set { mAccessRuleType = value; }
        }
        /// <summary>
        /// VolumeToRuleAssocList
        /// </summary>
        [XmlArray("VolToRuleTypeAssociations")]
        [XmlArrayItem("VolToRuleTypeAssociation")]
        public List<EQLVolumeToRuleAssocDTO> VolToRuleTypeAssociations
        {
            // The property and its XML wrapper are both named VolToRuleTypeAssociations, while
            // each item is written as VolToRuleTypeAssociation. The getter returns the stored
            // list, not a copy.
            get { return mEQLVolumeToRuleAssocList; }
            // Assigning null replaces the list the constructor made, after which the getter
            // returns null.
            set { mEQLVolumeToRuleAssocList=value;}
        }

        /// <summary>
        /// AccessRuleTypeDesc
        /// </summary>
        public string AccessRuleTypeDesc
        {
            get { return mAccessRuleTypeDesc; }
            set { mAccessRuleTypeDesc = value; }
        }

        /// <summary>
        /// HostRulesAssociated
        /// </summary>
        public string HostRulesAssociated
        {
            get { return mHostAssocRules; }
            set { mHostAssocRules = value; }
        }
        #endregion
    }

    #endregion
}
