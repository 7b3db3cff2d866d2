/*
 * Holds one storage container's name, lookup name, description, pool and five capacity figures,
 * all as strings exactly as read. Two private constants supply the defaults: identity fields start
 * as "Unknown" and capacity fields as "Not Available", so a reader can tell which kind of data was
 * missing. Each property is a plain pass-through with no unit conversion or numeric check.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region EQLStorageContainerDTO Class

    /// <summary>
    /// EQLStorageContainerDTO Class
    /// 
    /// </summary>
    [Serializable()]	
    public sealed class EQLStorageContainerDTO : IDTOObject
    {
        #region Private Data Members

        /// <summary>
        /// Constant for unkonwn variable declaration
        /// </summary>
        private const string UNKNOWN            = "Unknown";

        /// <summary>
        /// Constant for not available variable declaration
        /// </summary>
        private const string NOT_AVAILABLE      = "Not Available";      
        
        ///<summary>SCName variable</summary>
        private string mSCName;

        ///<summary>SCNameLookupName variable</summary>
        private string mSCLookupName;

        ///<summary>SCDescription variable</summary>
        private string mSCDescription;

        ///<summary>SCLogicalLimit variable</summary>
        private string mSCLogicalLimit;

        ///<summary>SCStatLogicalUsed variable</summary>
        private string mSCStatLogicalUsed;

        ///<summary>SCStatLogicalFree variable</summary>
        private string mSCStatLogicalFree;

        ///<summary>SCPhysicalUsed variable</summary>
        private string mSCPhysicalUsed;

        ///<summary>SCPhysicalFree variable</summary>
        private string mSCPhysicalFree;

        ///<summary>Pool Name</summary>
        private string mPoolName;

        #endregion

        #region Constructor

        ///<summary>EQLStorageContainerDTO constructor</summary>
        public EQLStorageContainerDTO()
        {
            mSCName                 = UNKNOWN;
            mSCLookupName           = UNKNOWN;
            mSCDescription          = UNKNOWN;
            // The logical limit and the four used/free figures share NOT_AVAILABLE. Because they
            // are strings, summing used and free needs parsing, and the default text will not
            // parse.
            mSCLogicalLimit         = NOT_AVAILABLE;
            mSCStatLogicalUsed      = NOT_AVAILABLE;
            mSCStatLogicalFree      = NOT_AVAILABLE;
            mSCPhysicalUsed         = NOT_AVAILABLE;
            mSCPhysicalFree         = NOT_AVAILABLE;
            // PoolName belongs with the identity group and defaults to UNKNOWN, not NOT_AVAILABLE.
            mPoolName               = UNKNOWN;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// SCName
        /// </summary>
        public string SCName
        {
            // Stored as given: null or an empty string replaces the "Unknown" default.
            get { return mSCName; }
            set { mSCName = value; }
        }

        /// <summary>
        /// SCNameLookupName
        /// </summary>
        public string SCNameLookupName
        {
            // SCNameLookupName is backed by mSCLookupName; XML output uses the property name.
            get { return mSCLookupName; }
            set { mSCLookupName = value; }
        }

        /// <summary>
        /// SCDescription
        /// </summary>
        public string SCDescription
        {
            get { return mSCDescription; }
            set { mSCDescription = value; }
        }

        /// <summary>
        /// SCLogicalLimit
        /// </summary>
        public string SCLogicalLimit
        {
            get { return mSCLogicalLimit; }
            set { mSCLogicalLimit = value; }
        }

        /// <summary>
        /// SCStatsLogicalUsed
        /// </summary>
        public string SCStatsLogicalUsed
        {
            // The SCStats properties are backed by fields named differently, such as
            // mSCStatLogicalUsed and mSCPhysicalUsed. Renaming a field does not affect callers,
            // but renaming a property does.
            get { return mSCStatLogicalUsed; }
            set { mSCStatLogicalUsed = value; }
        }

        /// <summary>
        /// SCStatsLogicalFree
        /// </summary>
        public string SCStatsLogicalFree
        {
            get { return mSCStatLogicalFree; }
            set { mSCStatLogicalFree = value; }
        }

        /// <summary>
        /// SCStatsPhysicalUsed
        /// </summary>
        public string SCStatsPhysicalUsed
        {
            // Physical used and free are kept apart from the logical pair, and nothing here checks
            // that used plus free equals any limit.
            get { return mSCPhysicalUsed; }
            set { mSCPhysicalUsed = value; }
        }

        /// <summary>
        /// SCStatsPhysicalFree
        /// </summary>
        public string SCStatsPhysicalFree
        {
            get { return mSCPhysicalFree; }
            set { mSCPhysicalFree = value; }
        }

        /// <summary>
        /// PoolName
        /// </summary>
        public string PoolName
        {
            get { return mPoolName; }
            set { mPoolName = value; }
        }
        #endregion
    }

    #endregion
}
