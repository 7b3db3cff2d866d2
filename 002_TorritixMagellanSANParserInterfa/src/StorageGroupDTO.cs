/*
 * Describes one storage group: its name, UID, array name, shareable setting and HBA path count,
 * plus lists of HBAUID, HLUALU and host records. The constructor fills every field with a default,
 * and the properties pass values straight through. The three lists carry XmlArray names, so their
 * XML wrapper and item elements keep these names even if the properties are renamed.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class StorageGroupDTO : IStorageGroupDTO, IDTOObject
    {
        // Members

        private int m_AutoID;
        private int m_iHBAPathCount;
        private List<HBAUIDDTO> m_oHBAUIDs;
        private List<HLUALUDTO> m_oHLUALUs;
        private List<HostDTO> m_oHosts;
        private string m_strArrayName;
        private string m_strName;
        private string m_strShareable;
        private string m_strUID;

        // Constructor

        public StorageGroupDTO()
        {
            // Set Defaults

            m_AutoID = -1;
            // Strings default to "Unknown" with a capital U, unlike the lower-case "unknown" in
            // the pool, Clariion and switch records. A check for the unset value must use this
            // exact spelling.
            m_strName = "Unknown";
            m_strUID = "Unknown";
            m_strShareable = "Unknown";
            // The path count starts at 0, not -1 like AutoID, so an unset count reads the same as
            // a group with no paths.
            m_iHBAPathCount = 0;
            m_strArrayName = "Unknown";

            // Each list starts empty, so callers can Add without a null check. A group with no
            // entries still writes an empty wrapper element instead of leaving it out.
            m_oHBAUIDs = new List<HBAUIDDTO>();
            m_oHLUALUs = new List<HLUALUDTO>();
            m_oHosts = new List<HostDTO>();
        }

        // Properties

        #region IStorageGroupDTO Members

        public string ArrayName
        {
            get { return m_strArrayName; }
            set { m_strArrayName = value; }
        }

        public int AutoID
        {
            get { return m_AutoID; }
            set { m_AutoID = value; }
        }

        public int HBAPathCount
        {
            get { return m_iHBAPathCount; }
            set { m_iHBAPathCount = value; }
        }

        [XmlArray("HBAUIDs")]
        [XmlArrayItem("HBAUID")]
        public List<HBAUIDDTO> HBAUIDs
        {
            get { return m_oHBAUIDs; }
            set { m_oHBAUIDs = value; }
        }

        [XmlArray("HLUALUs")]
        [XmlArrayItem("HLUALU")]
        public List<HLUALUDTO> HLUALUs
        {
            get { return m_oHLUALUs; }
            set { m_oHLUALUs = value; }
        }

        [XmlArray("Hosts")]
        [XmlArrayItem("Host")]
        public List<HostDTO> Hosts
        {
            get { return m_oHosts; }
            set { m_oHosts = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public string Shareable
        {
            get { return m_strShareable; }
            set { m_strShareable = value; }
        }

        public string UID
        {
            get { return m_strUID; }
            set { m_strUID = value; }
        }

        #endregion IStorageGroupDTO Members
    }
}
