using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Threading;

using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;
using StorageCenterAPI.StorageSystem;

namespace StorageCenterAPI
{
	/// <summary>
	/// Main class of the Storage Center C# communication library.
	/// </summary>
	public class StorageCenter
	{
		// Cache time for the version
		private static readonly TimeSpan DEFAULT_CACHE_TIME = new TimeSpan (6, 0, 0);


		// Start of the property definition section
		private string host;

		public string Host
		{
			get
			{
				return host;
			}
			set
			{
				host = value;
			}
		}

		private bool useSSL = true;

		public bool UseSecureConnection
		{
			get
			{
				return useSSL;
			}
			set
			{
				useSSL = value;
			}
		}

		private string user = "Admin";

		public string User
		{
			get
			{
				return user;
			}
			set
			{
				user = value;
			}
		}

		private string password = "mmm";

		public string Password
		{
			get
			{
				return password;
			}
			set
			{
                password = value;
            }
		}

		private int port = 8080;

		public int Port
		{
			get
			{
				return port;
			}
			set
			{
				port = value;
			}
		}

		private string requestKey;
        /// <summary>
        /// Gets and sets session handle number
        /// </summary>
        public string RequestKey
        {
            get
            {
                return requestKey;
            }
            set
            {
                requestKey = value;
            }
        }

        private int retryCount = 1;

        /// <summary>
        /// Get or Set the number of request retries
        /// </summary>
		public int RetryCount
		{
			get
			{
				return retryCount;
			}
			set
			{
				retryCount = value;
			}
		}

        /// <summary>
        /// general error storage
        /// </summary>
		protected string errorStr = "";

		/// <summary>
		/// Get error string
		/// </summary>
		public string ErrorString
		{
			get
			{
				return errorStr;
			}
			set
			{
				errorStr = value;
			}
		}

        /// <summary>
        /// general error storage
        /// </summary>
        protected int errorCode;

        /// <summary>
        /// Get error code
        /// </summary>
        public int ErrorCode
        {
            get
            {
                return errorCode;
            }
            set
            {
                errorCode = value;
            }
        }

        private XMLResult commandResult;

        /// <summary>
        /// Get the result of the internal API command executed
        /// </summary>
        public XMLResult CommandResult
        {
            get
            {
                return commandResult;
            }
            set
            {
                commandResult = value;
            }
        }

        List<ControllerObject> controllers = null;
        private DateTime controllersUpdateTime = DateTime.MinValue;

        /// <summary>
        /// Determines if we are dealing with a Galnoren controller and is version is or is higher than 5.0.0.0
        /// </summary>
        public bool IsVer5AndHigher
        {
            get
            {
                // A null Version means no controller data could be read, which is reported as not
                // version 5; so a failed query and an older release look the same to callers.
                if (Version == null)
                {
                    return false;
                }

                if (Version.Major < 5)
                {
                    return false;
                }

                return true;
            }
        }


        /// <summary>
        /// Gets the version of the Galnoren controller software
        /// </summary>
        public Version Version
        {
            get
            {
                // The controller list is refetched when it is missing, empty, or older than six
                // hours; an empty list is never cached, so every read while the array returns
                // nothing repeats the query.
                if ((controllers == null) || (controllers.Count == 0) || (DateTime.Now - controllersUpdateTime) > DEFAULT_CACHE_TIME)
                {
                    ForceUpdateVersionInfo();
                }

                // Checked again because the refresh can leave the list empty; null is returned
                // rather than throwing.
                if ((controllers == null) || (controllers.Count == 0))
                {
                    return null;
                }

                // The first controller returned stands for the whole system; a mismatch with other
                // controllers is only logged during the refresh, never acted on.
                return controllers[0].Version;
            }
        }

        /// <summary>
        /// Refreshes the internal storage with current versioning value, all other searches are done using cached value.
        /// </summary>
        public void ForceUpdateVersionInfo()
        {
            // query explicitly all version attributes
            string[] attrList = {
                ControllerObject.ATTRIBUTE_VersionBuild,
                ControllerObject.ATTRIBUTE_VersionMajor,
                ControllerObject.ATTRIBUTE_VersionMinor,
                ControllerObject.ATTRIBUTE_VersionPatch,
                ControllerObject.ATTRIBUTE_Index,
                ControllerObject.ATTRIBUTE_HardwareSN,
                ControllerObject.ATTRIBUTE_SystemSN
            };

            controllers = ControllerObject.GetBulk(this, attrList);
            // The timestamp is set even when the fetch yields an empty list; the Version getter
            // still refetches in that case because it also tests the count.
            controllersUpdateTime = DateTime.Now;

            // check for errors
            if( (controllers != null) && (controllers.Count > 1) )
            {
                // Every controller is compared against the first, so with three controllers where
                // only the first differs, two warnings are written.
                for( int i=1; i<controllers.Count; i++ )
                {
                    if (!controllers[0].Version.Equals(controllers[i].Version))
                    {
                        Logger.WriteWarning(
                            String.Format(
                                    "Storage Center System {0} has controllers with different versions. SN {1} has version {2} while SN {3} has version {4}",
                                    controllers[0].SystemSN, controllers[0].HardwareSN, controllers[0].Version, controllers[i].HardwareSN, controllers[i].Version));
                    }
                }
            }
        }

        #region Constructors and Connection 

        /// <summary>
        /// Creation that requires user credentials for session setup
        /// </summary>
        /// <param name="iHost">Host with Storage Center instance</param>
        /// <param name="iUser">UserName for authentication</param>
        /// <param name="iPassword">Password for authentication</param>
        public StorageCenter(string iHost, string iUser, string iPassword)
        {
            // Port, secure connection and retry count keep their field defaults; only host and
            // credentials come from the caller.
            this.host = iHost;
            this.user = iUser;
            this.password = iPassword;
        }

        /// <summary>
        /// Creation that requires a valid request key
        /// </summary>
        /// <param name="iHost">Host with Storage Center instance</param>
        /// <param name="iRequestKey">String with a valid Galnoren request key</param>
        public StorageCenter(string iHost, string iRequestKey)
        {
            // User and password keep their field defaults; the given key is used as is, so
            // CreateSession will not replace it.
            host = iHost;
            requestKey = iRequestKey;
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="iSystemCom"></param>
        public StorageCenter(StorageCenter iSystemCom)
        {
            // The retry count, error state and cached controller list are not copied, so the
            // copy starts with defaults for those and queries the version again.
            host = iSystemCom.host;
            useSSL = iSystemCom.useSSL;
            port = iSystemCom.port;
            user = iSystemCom.user;
            password = iSystemCom.password;
            requestKey = iSystemCom.requestKey;
        }


        /// <summary>
        /// Connect to Storage Center and create the StorageCenter object
        /// </summary>
        /// <param name="iSystemComName">Name of the Storage Center to connect</param>
        /// <param name="iUserName">Username of for connection See.</param>
        /// <param name="iPassword">Password of for connection See.</param>
        /// <returns>A valid connection object or null.</returns>
        public static StorageCenter Connect(string iSystemComName, string iUserName, string iPassword)
        {
            // A blank or whitespace-only name returns null before any network call is made.
            if (iSystemComName == null || iSystemComName.Trim().Length == 0)
            {
                return null;
            }

            // Null credentials fall back to the same defaults as the fields; empty strings are
            // passed through unchanged.
            string _user = iUserName == null ? "Admin" : iUserName;
            string _password = iPassword == null ? "mmm" : iPassword;

            try
            {
                StorageCenter result = new StorageCenter(iSystemComName, _user, _password);

                result.CreateSession();

                // A session call that returns no key counts as a failed connection, so callers
                // only ever get back an object that holds a key.
                if (result.requestKey == null)
                {
                    return null;
                }

                return result;
            }
            catch (Exception e)
            {
                // Every failure is logged and turned into null, so the caller cannot tell an
                // unreachable host from rejected credentials.
                Logger.WriteError("Connection failed to Storage Center '{0}', internal error: {1}", iSystemComName, e.Message);
                return null;
            }
        }

        /// <summary>
        /// timeout for API connections to the Storage Center managers
        /// </summary> 
        public static int ConnectionTimeout
        {
            get { return CompObjectFactory.Timeout; }
            set { CompObjectFactory.Timeout = value; }
        }

        /// <summary>
        /// Ping Storage Center
        /// </summary>
        /// <returns>True if a valid Storage Center management IP.</returns>
        public bool Ping()
        {
            return CompObjectFactory.PingSystem(this);
        }

        /// <summary>
        /// Create a new session request key
        /// </summary>
        public void CreateSession()
        {
            // An existing key is kept, so calling this twice or after the request-key constructor
            // never opens a second session.
            if (requestKey == null)
            {
                requestKey = CompObjectFactory.CreateSessionWithSecurityHandle(this);
            }
        }

        #endregion Constructors and Connection

        /// <summary>
        /// Clear the error string and code
        /// </summary>
        public void ResetErrorStatus()
        {
            errorStr = "";
            errorCode = 0;
        }

    }
}
