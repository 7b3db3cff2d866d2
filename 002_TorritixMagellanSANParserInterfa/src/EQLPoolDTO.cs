/*
 * Models one storage pool as a serializable record: summary counts, sizes and compression settings
 * as parsed values, plus lists of the member, volume and storage container objects that belong to
 * it. The constructor gives every field a placeholder so no field starts null: -1 for the three
 * integer counts, "unknown" for most text and an empty string for snapshot borrow. Counts are
 * stored apart from the lists, and nothing keeps NumberOfMembers equal to Members.Count or
 * NumberOfVolumes equal to Volumes.Count.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Represents the EQL pool such as Default Pool 
    /// Default Pool   default  2   2   8,714.75 GB 8,650.81 GB 0
    /// </summary>
    [Serializable]
    public sealed class EQLPoolDTO : IEQLPoolDTO, IDTOObject
    {
        /// <summary>
        /// The fields are declared in the same order as the columns of the sample row in the
        /// summary.
        /// </summary>
        string mPoolName;
        string mDefault;
        /// <summary>
        /// A real count can be 0, as in the sample row's last column, so -1 rather than 0 marks a
        /// count that was never set; test for a negative value before summing or displaying these.
        /// </summary>
        int mNumberOfMembers;
        int mNumberOfVolumes;
        /// <summary>
        /// Capacity and FreeSpace are strings, so a value like the sample's "8,714.75 GB" can be
        /// held as is, comma and unit included; any arithmetic needs parsing first.
        /// </summary>
        string mCapacity;
        string mFreeSpace;
        int mNumberOfConnections;
        /// <summary>
        /// The compression and storage container figures are all kept as text defaulting to
        /// "unknown", including counts such as StorageContainerCount, unlike the integer counts
        /// above.
        /// </summary>
        string mDefaultCompressionStratergy;
        string mDefaultCompressionMinSnapAge;
        string mStorageContainerCount;
        string mStorageContainerSpaceReserved;
        string mCompressedSpaceUsed;
        string mVirtualSpaceSize;
        string mStorageContainerVolumeCount;
        string mStorageContainerSnapCount;
        string mStorageContainerVolumeOnline;
        string mOperationStatusCompression;

        /// <summary>
        /// The three lists start empty and the getters return the live lists, so a parser fills
        /// them in place with Add.
        /// </summary>
        List<EQLMemberDTO> mMembers;
        List<EQLVolumeDTO> mVolumes;
        /// <summary>
        /// SnapshotSpaceBorrow defaults to an empty string, not "unknown", so a missing-value check
        /// must treat it separately from its neighbours.
        /// </summary>
        string mSnapshotSpaceBorrow;
        List<EQLStorageContainerDTO> mEQLStorageContainers; 
        /// <summary>
        /// Every field is assigned here, including each list, so a freshly built pool serializes
        /// without nulls.
        /// </summary>
        public EQLPoolDTO()
        {
            this.mPoolName = "unknown";
            this.mDefault = "unknown";
            this.mNumberOfMembers = -1;
            this.mNumberOfVolumes = -1;
            this.mCapacity = "unknown";
            this.mFreeSpace = "unknown";
            this.mNumberOfConnections = -1;
            this.mDefaultCompressionStratergy = "unknown";
            this.mDefaultCompressionMinSnapAge = "unknown";
            this.mStorageContainerCount = "unknown";
            this.mStorageContainerSpaceReserved = "unknown";
            this.mCompressedSpaceUsed = "unknown";
            this.mVirtualSpaceSize = "unknown";
            this.mStorageContainerVolumeCount = "unknown";
            this.mStorageContainerSnapCount = "unknown";
            this.mStorageContainerVolumeOnline = "unknown";
            this.mOperationStatusCompression = "unknown";
            this.mMembers = new List<EQLMemberDTO>();
            this.mVolumes = new List<EQLVolumeDTO>();
            this.mSnapshotSpaceBorrow = "";
            this.mEQLStorageContainers = new List<EQLStorageContainerDTO>();
        }

        public string PoolName
        {
            get { return this.mPoolName; }
            set { this.mPoolName = value; }
        }

        public string Default
        {
            get { return this.mDefault; }
            set { this.mDefault = value; }
        }

        public int NumberOfMembers
        {
            get { return this.mNumberOfMembers; }
            set { this.mNumberOfMembers = value; }
        }

        public int NumberOfVolumes
        {
            get { return this.mNumberOfVolumes; }
            set { this.mNumberOfVolumes = value; }
        }

        public string Capacity
        {
            get { return this.mCapacity; }
            set { this.mCapacity = value; }
        }

        public string FreeSpace
        {
            get { return this.mFreeSpace; }
            set { this.mFreeSpace = value; }
        }

        public int NumberOfConnections
        {
            get { return this.mNumberOfConnections; }
            set { this.mNumberOfConnections = value; }
        }

        public string SnapshotSpaceBorrow
        {
            get { return this.mSnapshotSpaceBorrow; }
            set { this.mSnapshotSpaceBorrow = value; }
        }

        public string DefaultCompressionStratergy
        {
            get { return this.mDefaultCompressionStratergy; }
            set { this.mDefaultCompressionStratergy = value; }
        }

        public string DefaultCompressionMinSnapAge
        {
            get { return this.mDefaultCompressionMinSnapAge; }
            set { this.mDefaultCompressionMinSnapAge = value; }
        }

        public string StorageContainerCount
        {
            get { return this.mStorageContainerCount; }
            set { this.mStorageContainerCount = value; }
        }

        public string StorageContainerSpaceReserved
        {
            get { return this.mStorageContainerSpaceReserved; }
            set { this.mStorageContainerSpaceReserved = value; }
        }

        public string CompressedSpaceUsed
        {
            get { return this.mCompressedSpaceUsed; }
            set { this.mCompressedSpaceUsed = value; }
        }

        public string VirtualSpaceSize
        {
            get { return this.mVirtualSpaceSize; }
            set { this.mVirtualSpaceSize = value; }
        }

        public string StorageContainerVolumeCount
        {
            get { return this.mStorageContainerVolumeCount; }
            set { this.mStorageContainerVolumeCount = value; }
        }

        public string StorageContainerSnapCount
        {
            get { return this.mStorageContainerSnapCount; }
            set { this.mStorageContainerSnapCount = value; }
        }

        public string StorageContainerVolumeOnline
        {
            get { return this.mStorageContainerVolumeOnline; }
            set { this.mStorageContainerVolumeOnline = value; }
        }

        public string OperationStatusCompression
        {
            get { return this.mOperationStatusCompression; }
            set { this.mOperationStatusCompression = value; }
        }

        /// <summary>
        /// Members holds member objects directly, so the same EQLMemberDTO may also be referenced
        /// elsewhere; changes made through one reference are seen through the other.
        /// </summary>
        public List<EQLMemberDTO> Members
        {
            get { return this.mMembers; }
            set { this.mMembers = value; }
        }

        public List<EQLVolumeDTO> Volumes
        {
            get { return this.mVolumes; }
            set { this.mVolumes = value; }
        }

        /// <summary>
        /// With XmlSerializer these attributes write the list as a StorageContainers element
        /// holding one StorageContainer element per item, instead of names taken from the property
        /// and element type; renaming them changes the XML that readers of saved output expect.
        /// </summary>
        [XmlArray("StorageContainers")]
        [XmlArrayItem("StorageContainer")]
        public List<EQLStorageContainerDTO> StorageContainers
        {
            get { return this.mEQLStorageContainers; }
            set { this.mEQLStorageContainers = value; }
        }

    }
}
