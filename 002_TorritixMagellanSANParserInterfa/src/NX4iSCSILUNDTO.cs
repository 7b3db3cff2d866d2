/*
 * Holds one LUN row: an int LunNumber starting at -1 and six text values starting as "unknown",
 * each with a plain get/set property. It implements no interface and has no Guid, so it cannot be
 * passed where IDTOObject is expected, unlike its sibling classes.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NX4iSCSILUNDTO 
    {
        private int m_intLunNumber;
        private string m_strSystem;
        private string m_strFSID;
        /// <summary>
        /// Size and Alloc are text. Comparing or summing them needs parsing first, and the
        /// "unknown" default will not parse as a number.
        /// </summary>
        private string m_strSize;
        private string m_strAlloc;
        private string m_strPack;
        private string m_strPath;
        
        public NX4iSCSILUNDTO()
        {
            // -1 means the number was never set. The setter does not reject negatives.
            this.m_intLunNumber = -1;
            this.m_strSystem = "unknown";
            this.m_strFSID = "unknown";
            this.m_strSize = "unknown";
            this.m_strAlloc = "unknown";
            this.m_strPack = "unknown";
            this.m_strPath = "unknown";
        }

        public int LunNumber
        {
            get
            {
                return this.m_intLunNumber;
            }
            set
            {
                this.m_intLunNumber = value;
            }
        }

        /// <summary>
        /// Inside this class the simple name System binds to this property. A framework type
        /// written as System.X within the class body therefore fails to resolve, and needs
        /// global::System.X or a using directive.
        /// </summary>
        public string System 
        {
            get
            { 
                return this.m_strSystem; 
            }
            set
            { 
                this.m_strSystem = value; 
            }
        }

        public string FSID 
        {
            get
            { 
                return this.m_strFSID; 
            }
            set
            { 
                this.m_strFSID = value; 
            }
        }

        public string Size 
        {
            get
            { 
                return this.m_strSize; 
            }
            set
            { 
                this.m_strSize = value; 
            }
        }

        public string Alloc 
        {
            get
            { 
                return this.m_strAlloc; 
            }
            set
            { 
                this.m_strAlloc = value; 
            }
        }

        public string Pack 
        {
            get
            { 
                return this.m_strPack; 
            }
            set
            { 
                this.m_strPack = value; 
            }
        }

        /// <summary>
        /// Stored as given, with no separator or existence check. Null replaces the "unknown"
        /// default.
        /// </summary>
        public string Path 
        {
            get
            { 
                return this.m_strPath; 
            }
            set
            { 
                this.m_strPath = value; 
            }
        }
    }
}
