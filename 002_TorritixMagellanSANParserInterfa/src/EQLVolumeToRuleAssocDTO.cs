/*
 * Pairs one volume name with one rule-type association string; it is the item type of the access
 * rule's association list.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region EQLVolumeToRuleAssocDTO Class

    /// <summary>
    /// EQLVolumeToRuleAssocDTO Class
    /// 
    /// </summary>
    public sealed class EQLVolumeToRuleAssocDTO : IDTOObject
    {
        #region Private Data Members

        ///<summary>VolumeName</summary>
        private string mVolumeName;

        ///<summary>Rule Type Association</summary>
        private string mRuleTypeAssoc;
        #endregion

        #region Constructor

        ///<summary>EQLVolumeToRuleAssocDTO constructor</summary>
        public EQLVolumeToRuleAssocDTO()
        {
            // Both fields default to "Not Available" as literals rather than a shared constant, so
            // a check for an unset pair must compare against that exact text.
            mVolumeName = "Not Available";
            mRuleTypeAssoc = "Not Available";
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Volume Name
        /// </summary>
        public string VolumeName
        {
            get { return mVolumeName; }
            set { mVolumeName = value; }
        }

        /// <summary>
        /// Rule Type Association
        /// </summary>
        public string RuleTypeAssoc
        {
            // The setters store whatever they get, null included.
            get { return mRuleTypeAssoc; }
            set { mRuleTypeAssoc = value; }
        }
        #endregion
    }

    #endregion
}
