/*
 * Holds one set of group parameters, such as prefix, alias, RADIUS, mail, community and
 * server-list values, each kept as a single string. The constructor seeds all fields with
 * "unknown", so a new instance never returns null; every property then stores and returns its
 * field unchanged. List-like values stay as one unsplit string, unlike the per-entry lists of
 * EQLGroupDTO, which holds instances of this type in its Params list.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    #region "EQLGroupParamsDTO"
    /// <summary>
    /// [Serializable] ties field-based formatters to these 32 field names, whereas XmlSerializer
    /// uses the property names.
    /// </summary>
    [Serializable()]
    public sealed class EQLGroupParamsDTO : IEQLGroupParamsDTO, IDTOObject
    {
        #region "Private Variables"

        private string mIscsiPrefix;
        private string mIscsiAlias;
        private string mInfoMessages;
        private string mSyslogNotify;
        /// <summary>
        /// The field and property keep a lowercase i (miSNSServerList, iSNSServerList), so
        /// XmlSerializer writes an iSNSServerList element, and XML matching is case-sensitive.
        /// </summary>
        private string miSNSServerList;
        /// <summary>
        /// Email, NTP, SMTP and syslog server values are each kept as one string, so any separators
        /// inside them are preserved as given; nothing here splits or counts the entries.
        /// </summary>
        private string mEmailList;
        private string mNtpServers;
        private string mSmtpServerList;
        private string mSyslogServerList;
        private string mTargetAuthUserName;
        private string mEmailFrom;
        private string mLocation;
        private string mConnBalancing;
        private string mDiscoveryUseChap;
        private string mEmailContact;
        private string mPerfBalancing;
        private string mDisallowDowngrades;
        private string mManagementIpaddress;
        private string mRadiusAuthList;
        private string mLoginRadiusAuth;
        /// <summary>
        /// Retry counts and timeouts are strings that default to "unknown", so that marker must be
        /// handled before any numeric conversion.
        /// </summary>
        private string mRadiusAuthRetries;
        private string mRadiusAuthTimeout;
        private string mLoginRadiusAcct;
        private string mRadiusAcctRetries;
        private string mRadiusAcctTimeout;
        private string mIscsiLocalAuth;
        private string mRadiusAcctList;
        private string mLoginRadiusAttr;
        /// <summary>
        /// An empty value assigned here later is kept as an empty string and stays distinct from
        /// the "unknown" marker for unset fields.
        /// </summary>
        private string mReadOnlyComms;
        private string mReadWriteComms;
        private string mTrapCommunity;
        private string mSnmpManagers;
        #endregion

        #region Construction
        /// <summary>
        /// Every field gets the same "unknown" marker, unlike EQLGroupDTO, which mixes "unknown",
        /// -1 and empty strings, so here one comparison detects any unset value.
        /// </summary>
        public EQLGroupParamsDTO()
        {
            mIscsiPrefix = "unknown";
            mIscsiAlias = "unknown";
            mInfoMessages = "unknown";
            mSyslogNotify = "unknown";
            miSNSServerList = "unknown";
            mEmailList = "unknown";
            mNtpServers = "unknown";
            mSmtpServerList = "unknown";
            mSyslogServerList = "unknown";
            mTargetAuthUserName = "unknown";
            mEmailFrom = "unknown";
            mLocation = "unknown";
            mConnBalancing = "unknown";
            mDiscoveryUseChap = "unknown";
            mEmailContact = "unknown";
            mPerfBalancing = "unknown";
            mDisallowDowngrades = "unknown";
            mManagementIpaddress = "unknown";
            mRadiusAuthList = "unknown";
            mLoginRadiusAuth = "unknown";
            mRadiusAuthRetries = "unknown";
            mRadiusAuthTimeout = "unknown";
            mLoginRadiusAcct = "unknown";
            mRadiusAcctRetries = "unknown";
            mRadiusAcctTimeout = "unknown";
            mIscsiLocalAuth = "unknown";
            mRadiusAcctList = "unknown";
            mLoginRadiusAttr = "unknown";
            mReadOnlyComms = "unknown";
            mReadWriteComms = "unknown";
            mTrapCommunity = "unknown";
            mSnmpManagers = "unknown";
        }
        #endregion

        #region Public Interace
        /// <summary>
        /// Each accessor is a pass-through with no validation; assigning null replaces the
        /// "unknown" marker, and the getter then returns null.
        /// </summary>
        public string IscsiPrefix
        {
            get { return mIscsiPrefix; }
            set { mIscsiPrefix = value; }
        }
        public string IscsiAlias
        {
            get { return mIscsiAlias; }
            set { mIscsiAlias = value; }
        }
        public string InfoMessages
        {
            get { return mInfoMessages; }
            set { mInfoMessages = value; }
        }
        /// <summary>
        /// SyslogNotify also exists on EQLGroupDTO; the two are separate fields, and nothing here
        /// copies one to the other.
        /// </summary>
        public string SyslogNotify
        {
            get { return mSyslogNotify; }
            set { mSyslogNotify = value; }
        }
        public string iSNSServerList
        {
            get { return miSNSServerList; }
            set { miSNSServerList = value; }
        }
        public string EmailList
        {
            get { return mEmailList; }
            set { mEmailList = value; }
        }
        public string NtpServers
        {
            get { return mNtpServers; }
            set { mNtpServers = value; }
        }
        public string SmtpServerList
        {
            get { return mSmtpServerList; }
            set { mSmtpServerList = value; }
        }
        public string SyslogServerList
        {
            get { return mSyslogServerList; }
            set { mSyslogServerList = value; }
        }
        public string TargetAuthUserName
        {
            get { return mTargetAuthUserName; }
            set { mTargetAuthUserName = value; }
        }
        public string EmailFrom
        {
            get { return mEmailFrom; }
            set { mEmailFrom = value; }
        }
        public string Location
        {
            get { return mLocation; }
            set { mLocation = value; }
        }
        public string ConnBalancing
        {
            get { return mConnBalancing; }
            set { mConnBalancing = value; }
        }
        public string DiscoveryUseChap
        {
            get { return mDiscoveryUseChap; }
            set { mDiscoveryUseChap = value; }
        }
        public string EmailContact
        {
            get { return mEmailContact; }
            set { mEmailContact = value; }
        }
        public string PerfBalancing
        {
            get { return mPerfBalancing; }
            set { mPerfBalancing = value; }
        }
        public string DisallowDowngrades
        {
            get { return mDisallowDowngrades; }
            set { mDisallowDowngrades = value; }
        }
        /// <summary>
        /// ManagementIpaddress differs in casing from EQLGroupDTO.ManagementIPAddress and starts as
        /// "unknown" rather than null; nothing here relates the two values.
        /// </summary>
        public string ManagementIpaddress
        {
            get { return mManagementIpaddress; }
            set { mManagementIpaddress = value; }
        }
        public string RadiusAuthList
        {
            get { return mRadiusAuthList; }
            set { mRadiusAuthList = value; }
        }
        public string LoginRadiusAuth
        {
            get { return mLoginRadiusAuth; }
            set { mLoginRadiusAuth = value; }
        }
        public string RadiusAuthRetries
        {
            get { return mRadiusAuthRetries; }
            set { mRadiusAuthRetries = value; }
        }
        public string RadiusAuthTimeout
        {
            get { return mRadiusAuthTimeout; }
            set { mRadiusAuthTimeout = value; }
        }
        public string LoginRadiusAcct
        {
            get { return mLoginRadiusAcct; }
            set { mLoginRadiusAcct = value; }
        }
        public string RadiusAcctRetries
        {
            get { return mRadiusAcctRetries; }
            set { mRadiusAcctRetries = value; }
        }
        public string RadiusAcctTimeout
        {
            get { return mRadiusAcctTimeout; }
            set { mRadiusAcctTimeout = value; }
        }
        public string IscsiLocalAuth
        {
            get { return mIscsiLocalAuth; }
            set { mIscsiLocalAuth = value; }
        }
        public string RadiusAcctList
        {
            get { return mRadiusAcctList; }
            set { mRadiusAcctList = value; }
        }
        public string LoginRadiusAttr
        {
            get { return mLoginRadiusAttr; }
            set { mLoginRadiusAttr = value; }
        }
        public string ReadOnlyComms
        {
            get { return mReadOnlyComms; }
            set { mReadOnlyComms = value; }
        }
        public string ReadWriteComms
        {
            get { return mReadWriteComms; }
            set { mReadWriteComms = value; }
        }
        public string TrapCommunity
        {
            get { return mTrapCommunity; }
            set { mTrapCommunity = value; }
        }
        public string SnmpManagers
        {
            get { return mSnmpManagers; }
            set { mSnmpManagers = value; }
        }
        #endregion
    }
    #endregion
}
