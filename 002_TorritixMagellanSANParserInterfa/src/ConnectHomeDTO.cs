/*
 * Holds the connect-home settings for one system as a flat set of values: dial-in and modem
 * details, site and system identifiers, email settings, primary and secondary FTP endpoints, and
 * an encryption flag. The class does no parsing or checking. A producer sets the properties and a
 * consumer reads them back. Every string starts as "unknown" and both flags start false, so a
 * value the producer never sets reads as "unknown" rather than null. Setters store whatever they
 * are given, including null or empty strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// [Serializable] makes runtime serializers write the private m-prefixed fields below. Renaming
    /// or retyping a field changes the serialized form even if the property names stay the same.
    /// </summary>
    [System.Serializable]
    public sealed class ConnectHomeDTO : IConnectHomeDTO, IDTOObject
    {
        #region Private Members
        /// <summary>
        /// Dial-in flag and identifying values for the site and system. ModemPhone is a separate
        /// field from PrimaryModemPhone and SecondaryModemPhone further down, and nothing here
        /// keeps them in step.
        /// </summary>
        private bool mDialinEnabled;
        private string mModemPhone;
        private string mServiceProvider;
        private string mServiceTag;
        private string mSiteID;
        private string mCelerraSerialNumber;

        /// <summary>
        /// Email settings. The priority is kept as text, not a number, so any ordering against
        /// FTPPriority and ModemPriority is left to the code that reads them.
        /// </summary>
        private string mEmailPriority;
        private string mEmailFrom;
        private string mEmailTo;
        private string mEmailSubject;
        private string mPrimaryEmailServer;
        private string mSecondaryEmailServer;

        /// <summary>
        /// FTP settings come as a primary and a secondary set of six fields each. The port is also
        /// a string, so "unknown" or a non-numeric value is stored without error.
        /// </summary>
        private string mFTPPriority;
        private string mPrimaryFTPAddress;
        private string mPrimaryFTPPort;
        private string mPrimaryFTPUserName;
        private string mPrimaryFTPPassword;
        private string mPrimaryFTPFolder;
        private string mPrimaryFTPTransferMode;
        private string mSecondaryFTPAddress;
        private string mSecondaryFTPPort;
        private string mSecondaryFTPUserName;
        private string mSecondaryFTPPassword;
        private string mSecondaryFTPFolder;
        private string mSecondaryFTPTransferMode;

        /// <summary>
        /// Modem priority and phone numbers, plus the encryption flag. The flag is a bool, so it
        /// starts false rather than "unknown".
        /// </summary>
        private string mModemPriority;
        private string mPrimaryModemPhone;
        private string mSecondaryModemPhone;
        private bool mEncryptionEnabled;
        #endregion Private Members

        /// <summary>
        /// Fills every string with the lowercase sentinel "unknown" and both booleans with false,
        /// so no property is null after construction. A check for a missing value should compare
        /// against "unknown". ContactDTO uses "Unknown" with a capital U, so a case-sensitive test
        /// written for one type does not match the other.
        /// </summary>
        public ConnectHomeDTO()
        {
            mDialinEnabled = false;
            mModemPhone = "unknown";
            mServiceProvider = "unknown";
            mServiceTag = "unknown";
            mSiteID = "unknown";
            mCelerraSerialNumber = "unknown";
            

            mEmailPriority = "unknown";
            mEmailFrom = "unknown";
            mEmailTo = "unknown";
            mEmailSubject = "unknown";
            mPrimaryEmailServer = "unknown";
            mSecondaryEmailServer = "unknown";

            mFTPPriority = "unknown";
            mPrimaryFTPAddress = "unknown";
            mPrimaryFTPPort = "unknown";
            mPrimaryFTPUserName = "unknown";
            mPrimaryFTPPassword = "unknown";
            mPrimaryFTPFolder = "unknown";
            mPrimaryFTPTransferMode = "unknown";
            mSecondaryFTPAddress = "unknown";
            mSecondaryFTPPort = "unknown";
            mSecondaryFTPUserName = "unknown";
            mSecondaryFTPPassword = "unknown";
            mSecondaryFTPFolder = "unknown";
            mSecondaryFTPTransferMode = "unknown";
            
            mModemPriority = "unknown";
            mPrimaryModemPhone = "unknown";
            mSecondaryModemPhone = "unknown";
            mEncryptionEnabled = false;
        }

        #region public properties

        /// <summary>
        /// Plain pass-through to its field. Like every property in this region, the setter does no
        /// validation, so assigning null to a string property replaces the "unknown" default with
        /// null.
        /// </summary>
        public bool DialinEnabled
        {
            get { return mDialinEnabled; }
            set { mDialinEnabled = value; }
        }
        public string ModemPhone
        {
            get { return mModemPhone; }
            set { mModemPhone = value; }
        }
        public string ServiceProvider
        {
            get { return mServiceProvider; }
            set { mServiceProvider = value; }
        }
        public string ServiceTag
        {
            get { return mServiceTag; }
            set { mServiceTag = value; }
        }
        public string SiteID
        {
            get { return mSiteID; }
            set { mSiteID = value; }
        }
        public string CelerraSerialNumber
        {
            get { return mCelerraSerialNumber; }
            set { mCelerraSerialNumber = value; }
        }
        public string EmailPriority
        {
            get { return mEmailPriority; }
            set { mEmailPriority = value; }
        }
        public string EmailFrom
        {
            get { return mEmailFrom; }
            set { mEmailFrom = value; }
        }
        public string EmailTo
        {
            get { return mEmailTo; }
            set { mEmailTo = value; }
        }
        public string EmailSubject
        {
            get { return mEmailSubject; }
            set { mEmailSubject = value; }
        }
        public string PrimaryEmailServer
        {
            get { return mPrimaryEmailServer; }
            set { mPrimaryEmailServer = value; }
        }
        public string SecondaryEmailServer
        {
            get { return mSecondaryEmailServer; }
            set { mSecondaryEmailServer = value; }
        }

        /// <summary>
        /// The primary and secondary FTP sets are independent. Setting PrimaryFTPAddress leaves
        /// SecondaryFTPAddress at "unknown" until it is set too.
        /// </summary>
        public string FTPPriority
        {
            get { return mFTPPriority; }
            set { mFTPPriority = value; }
        }
        public string PrimaryFTPAddress
        {
            get { return mPrimaryFTPAddress; }
            set { mPrimaryFTPAddress = value; }
        }
        public string PrimaryFTPPort
        {
            get { return mPrimaryFTPPort; }
            set { mPrimaryFTPPort = value; }
        }
        public string PrimaryFTPUserName
        {
            get { return mPrimaryFTPUserName; }
            set { mPrimaryFTPUserName = value; }
        }
        public string PrimaryFTPPassword
        {
            get { return mPrimaryFTPPassword; }
            set { mPrimaryFTPPassword = value; }
        }
        public string PrimaryFTPFolder
        {
            get { return mPrimaryFTPFolder; }
            set { mPrimaryFTPFolder = value; }
        }
        public string PrimaryFTPTransferMode
        {
            get { return mPrimaryFTPTransferMode; }
            set { mPrimaryFTPTransferMode = value; }
        }
        public string SecondaryFTPAddress
        {
            get { return mSecondaryFTPAddress; }
            set { mSecondaryFTPAddress = value; }
        }
        public string SecondaryFTPPort
        {
            get { return mSecondaryFTPPort; }
            set { mSecondaryFTPPort = value; }
        }
        public string SecondaryFTPUserName
        {
            get { return mSecondaryFTPUserName; }
            set { mSecondaryFTPUserName = value; }
        }
        public string SecondaryFTPPassword
        {
            get { return mSecondaryFTPPassword; }
            set { mSecondaryFTPPassword = value; }
        }
        public string SecondaryFTPFolder
        {
            get { return mSecondaryFTPFolder; }
            set { mSecondaryFTPFolder = value; }
        }
        public string SecondaryFTPTransferMode
        {
            get { return mSecondaryFTPTransferMode; }
            set { mSecondaryFTPTransferMode = value; }
        }

        public string ModemPriority
        {
            get { return mModemPriority; }
            set { mModemPriority = value; }
        }
        public string PrimaryModemPhone
        {
            get { return mPrimaryModemPhone; }
            set { mPrimaryModemPhone = value; }
        }
        public string SecondaryModemPhone
        {
            get { return mSecondaryModemPhone; }
            set { mSecondaryModemPhone = value; }
        }
        /// <summary>
        /// Only records the flag; nothing in this class encrypts anything.
        /// </summary>
        public bool EncryptionEnabled
        {
            get { return mEncryptionEnabled; }
            set { mEncryptionEnabled = value; }
        }
        #endregion public properties
    }
}
