/*
 * Holds one RAID group's descriptive values as plain settable properties. Every string starts as
 * "Unknown" and the Wizard flag starts false. Nothing here computes or checks a value: each
 * property reads or writes its own backing field, so whatever fills the object decides which
 * values move off their defaults.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    #region RaidGroup DTO Objects
    /// <summary>
    /// Sealed, and marked Serializable so runtime serialization copies all seven private fields
    /// directly.
    /// </summary>
    [Serializable]
    public sealed class RaidGroupDTO : IRaidGroupDTO, IDTOObject
    {
        #region Private field declaration
        private bool m_boolWizard;
        private string m_strArrayName;
        /// <summary>
        /// Capacity and free-space figures are stored as strings, so they hold whatever text is
        /// assigned with no unit or numeric check, and they read "Unknown" until a setter runs.
        /// </summary>
        private string m_strByteCapacity;
        private string m_strByteFree;
        private string m_strFreeContiguous;
        private string m_strID;
        private string m_strType;
        #endregion

        #region Constructor methods for RaidGroupDTO
        public RaidGroupDTO()
        {
            #region Initialize Private Fields
            m_strID = "Unknown";
            m_strType = "Unknown";
            m_strByteCapacity = "Unknown";
            m_strByteFree = "Unknown";
            m_strFreeContiguous = "Unknown";
            m_strArrayName = "Unknown";
            m_boolWizard = false;
            #endregion
        }
        #endregion

        #region Property definition for RaidGroupDTO

        public string ArrayName
        {
            get { return m_strArrayName; }
            set { m_strArrayName = value; }
        }

        public string ByteCapacity
        {
            get { return m_strByteCapacity; }
            set { m_strByteCapacity = value; }
        }

        public string ByteFree
        {
            get { return m_strByteFree; }
            set { m_strByteFree = value; }
        }

        public string FreeContiguous
        {
            get { return m_strFreeContiguous; }
            set { m_strFreeContiguous = value; }
        }

        public string ID
        {
            get { return m_strID; }
            set { m_strID = value; }
        }

        public string Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        public bool Wizard
        {
            get { return m_boolWizard; }
            set { m_boolWizard = value; }
        }

        #endregion
    }
    #endregion
}
