/*
 * Carries the attributes read for one storage array and its storage processors as a plain mutable
 * record. The constructor sets every string to "unknown", both counts to -1, both flags to false
 * and the SP list to a new empty list. Every property reads or writes its field with no checks, so
 * these defaults stay visible until a parser overwrites them.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// A public parameterless constructor and read/write properties are what XmlSerializer needs to
    /// rebuild the object. No XmlArray names are given, so SPs is written with the property name as
    /// the wrapper and the ClariionSPDTO type name for each item.
    /// </summary>
    [Serializable]
    public sealed class StorageClariionDTO : IStorageClariionDTO, IDTOObject
    {
        private string mType;
        private string mSerialNumber;
        private bool mIsCaptive;
        private string mAPIVersion;
        /// <summary>
        /// -1 means the count was not read, which keeps it apart from a genuine count of 0.
        /// </summary>
        private int mNumberOfDisks;
        private int mNumberOfDevices;
        private string mModelNumber;
        private string mModelType;
        private string mAuthorized;
        private string mUser;
        private bool mIsLocal;
        private List<ClariionSPDTO> mSPs;

        #region IStorageClariionDTO Members
        public StorageClariionDTO()
        {
            mType = "unknown";
            mSerialNumber = "unknown";
            // The flags have no unknown state: an unset IsCaptive or IsLocal reads the same as a
            // real false.
            mIsCaptive = false;
            mAPIVersion = "unknown";
            mNumberOfDisks = -1;
            mNumberOfDevices = -1;
            mModelNumber = "unknown";
            mModelType = "unknown";
            mAuthorized = "unknown";
            mUser = "unknown";
            mIsLocal = false;
            // The SP list starts empty so callers can add processors at once; the getter returns
            // this list itself, not a copy.
            mSPs = new List<ClariionSPDTO>();
        }

        public string Type
        {
            get { return mType; }
            set { mType = value; }
        }

        public string SerialNumber
        {
            get { return mSerialNumber; }
            set { mSerialNumber = value; }
        }

        public bool IsCaptive
        {
            get { return mIsCaptive; }
            set { mIsCaptive = value; }
        }

        public string APIVersion
        {
            get { return mAPIVersion; }
            set { mAPIVersion = value; }
        }

        public int NumberOfDisks
        {
            get { return mNumberOfDisks; }
            set { mNumberOfDisks = value; }
        }

        public int NumberOfDevices
        {
            get { return mNumberOfDevices; }
            set { mNumberOfDevices = value; }
        }

        public string ModelNumber
        {
            get { return mModelNumber; }
            set { mModelNumber = value; }
        }

        public string ModelType
        {
            get { return mModelType; }
            set { mModelType = value; }
        }

        public string Authorized
        {
            get { return mAuthorized; }
            set { mAuthorized = value; }
        }

        public string User
        {
            get { return mUser; }
            set { mUser = value; }
        }

        public bool IsLocal
        {
            get { return mIsLocal; }
            set { mIsLocal = value; }
        }

        public List<ClariionSPDTO> SPs
        {
            get { return mSPs; }
            set { mSPs = value; }
        }
        #endregion IStorageClariionDTO Members

    }
}
