using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the Clone
    /// </summary>
    /// 
    [Serializable]
    public sealed class CloneDTO : ICloneDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the CloneDTO class
        /// </summary>
        public CloneDTO()
        {
            // An ID of -1 marks a clone with no id yet; all other fields start as "Unknown".
            m_iID= -1;
            m_strCloneID = "Unknown";
            m_strCloneState = "Unknown";
            m_strCloneCondition = "Unknown";
            // Yes/no flags such as AvailableForIO and IsDirty stay as text, so "Unknown" is a
            // third state besides the two real answers.
            m_strAvailableForIO = "Unknown";
            m_strCloneMediaFailure = "Unknown";
            m_strIsDirty = "Unknown";
            // PercentSynced is text; read it with a TryParse, since "Unknown" will not parse.
            m_strPercentSynced = "Unknown";
            m_strRecoveryPolicy = "Unknown";
            m_strSyncRate = "Unknown";
            m_strCloneLUNs = "Unknown";
            m_strUseProtectedRestore = "Unknown";
            m_strIsFractured = "Unknown";
        }

        /// <summary>
        /// Property to Get/Set the AvailableForIO associated with the Clone
        /// </summary>
        public string AvailableForIO
        {
            get { return m_strAvailableForIO; }
            set { m_strAvailableForIO = value; }
        }

        /// <summary>
        /// Property to Get/Set the CloneCondition associated with the Clone
        /// </summary>
        public string CloneCondition
        {
            get { return m_strCloneCondition; }
            set { m_strCloneCondition = value; }
        }

        /// <summary>
        /// Property to Get/Set the CloneID associated with the Clone
        /// </summary>
        public string CloneID
        {
            get { return m_strCloneID; }
            set { m_strCloneID = value; }
        }

        /// <summary>
        /// Property to Get/Set the CloneLUNs associated with the Clone
        /// </summary>
        public string CloneLUNs
        {
            get { return m_strCloneLUNs; }
            set { m_strCloneLUNs = value; }
        }

        /// <summary>
        /// Property to Get/Set the CloneMediaFailure associated with the Clone
        /// </summary>
        public string CloneMediaFailure
        {
            get { return m_strCloneMediaFailure; }
            set { m_strCloneMediaFailure = value; }
        }

        /// <summary>
        /// Property to Get/Set the CloneState associated with the Clone
        /// </summary>
        public string CloneState
        {
            get { return m_strCloneState; }
            set { m_strCloneState = value; }
        }

        /// <summary>
        /// Property to Get/Set the unique ID associated with the Clone
        /// </summary>
        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        /// <summary>
        /// Property to Get/Set the IsDirty associated with the Clone
        /// </summary>
        public string IsDirty
        {
            get { return m_strIsDirty; }
            set { m_strIsDirty = value; }
        }

        /// <summary>
        /// Property to Get/Set the IsFractured associated with the Clone
        /// </summary>
        public string IsFractured
        {
            get { return m_strIsFractured; }
            set { m_strIsFractured = value; }
        }

        /// <summary>
        /// Property to Get/Set the PercentSynced associated with the Clone
        /// </summary>
        public string PercentSynced
        {
            get { return m_strPercentSynced; }
            set { m_strPercentSynced = value; }
        }

        /// <summary>
        /// Property to Get/Set the RecoveryPolicy associated with the Clone
        /// </summary>
        public string RecoveryPolicy
        {
            get { return m_strRecoveryPolicy; }
            set { m_strRecoveryPolicy = value; }
        }

        /// <summary>
        /// Property to Get/Set the SyncRate associated with the Clone
        /// </summary>
        public string SyncRate
        {
            get { return m_strSyncRate; }
            set { m_strSyncRate = value; }
        }

        /// <summary>
        /// Property to Get/Set the UseProtectedRestore associated with the Clone
        /// </summary>
        public string UseProtectedRestore
        {
            get { return m_strUseProtectedRestore; }
            set { m_strUseProtectedRestore = value; }
        }

        private int m_iID;
        private string m_strAvailableForIO;
        private string m_strCloneCondition;
        private string m_strCloneID;
        private string m_strCloneLUNs;
        private string m_strCloneMediaFailure;
        private string m_strCloneState;
        private string m_strIsDirty;
        private string m_strIsFractured;
        private string m_strPercentSynced;
        private string m_strRecoveryPolicy;
        private string m_strSyncRate;
        private string m_strUseProtectedRestore;
    }
}
