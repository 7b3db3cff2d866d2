/*
 * Holds five string attributes for one entry, from PartitionName to VMFSVolume. The constructor
 * sets each one to "Unknown", and every property passes values straight to its field with no
 * validation.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VMFSiSCSIDTO : IVMFSiSCSIDTO
    {
        private string mstrPartitionName;
        private string mstrFileSystemPath;
        private string mstrVMFSUUID;
        private string mstrVMFSextent;
        private string mstrVMFSVolume;

        public VMFSiSCSIDTO()
        {
            mstrPartitionName = "Unknown";
            mstrFileSystemPath = "Unknown";
            mstrVMFSUUID = "Unknown";
            mstrVMFSextent = "Unknown";
            mstrVMFSVolume = "Unknown";
        }


        public string PartitionName
        {
            get { return this.mstrPartitionName; }
            set { mstrPartitionName = value; }
        }


        public string FileSystemPath
        {
            get { return this.mstrFileSystemPath; }
            set { mstrFileSystemPath = value; }
        }

        public string VMFSUUID
        {
            get { return this.mstrVMFSUUID; }
            set { mstrVMFSUUID = value; }
        }


        /// <summary>
        /// The lower-case e in VMFSextent is part of the property name that callers and serializers
        /// see.
        /// </summary>
        public string VMFSextent
        {
            get { return this.mstrVMFSextent; }
            set { mstrVMFSextent = value; }
        }


        public string VMFSVolume
        {
            get { return this.mstrVMFSVolume; }
            set { mstrVMFSVolume = value; }
        }
    }
}
