using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// VolumeDTO class is a data transfer object (DTO) used to transfer 
    /// data about a volume that includes its information as well child 
    /// slices. Information from VolumeDTO may be shown on the
    /// Volume property page.
	/// </summary>
	[Serializable]
	public sealed class VolumeDTO : IVolumeDTO, IDTOObject
	{
		#region Constructors

		/// <summary>
		/// Strings start as "unknown", and both sizes start at -1 to mark a value not parsed, since
		/// zero is a valid size.
		/// </summary>
		public VolumeDTO()
		{
			this.mACL			 = "unknown";
			this.mVolumeID			 = "unknown";
			this.mVolumeInUse		 = false;
			this.mVolumeName		 = "unknown";
			this.mStoragePoolID		 = "unknown";
			this.mSizeMb			 = -1;
			this.mVolumeType		 = "unknown";
			this.mUsedMb			 = -1;
			this.mClientTypeList	 = "unknown";
			this.mIsLocal			 = false;
			this.mIsRoot			 = false;
			this.mVolumesSSV		 = "unknown";
			this.mServers			 = "unknown";

			// Created empty so slices can be added without a null check.
			mChildSlices			 = new List<ChildSliceDTO>();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Access Control List
		/// </summary>
		public string ACL
		{
			get
			{
				return mACL;
			}
			set
			{
				mACL = value;
			}
		}

		/// <summary>
		/// Volume ID
		/// </summary>
		public string VolumeID
		{
			get
			{
				return mVolumeID;
			}
			set
			{
				mVolumeID = value;
			}
		}

		/// <summary>
		/// Volume In Use Property
		/// </summary>
		public bool VolumeInUse
		{
			get
			{
				return mVolumeInUse;
			}
			set
			{
				mVolumeInUse = value;
			}
		}

		/// <summary>
		/// Volume Name Property
		/// </summary>
		public string VolumeName
		{
			get
			{
				return mVolumeName;
			}
			set
			{
				mVolumeName = value;
			}
		}

		/// <summary>
		/// Storage Pool ID
		/// </summary>
		public string StoragePoolID
		{
			get
			{
				return mStoragePoolID;
			}
			set
			{
				mStoragePoolID = value;
			}
		}

		/// <summary>
		/// Volume Size in Megabytes
		/// </summary>
		public int SizeMb
		{
			// -1 means not parsed; check for it before doing size arithmetic.
			get
			{
				return mSizeMb;
			}
			set
			{
				mSizeMb = value;
			}
		}

		/// <summary>
		/// Volume Type
		/// </summary>
		public string VolumeType
		{
			get
			{
				return mVolumeType;
			}
			set
			{
				mVolumeType = value;
			}
		}

		/// <summary>
		/// Volume Used Megabytes
		/// </summary>
		public int UsedMb
		{
			// -1 means not parsed, so a used-over-size ratio is meaningless unless both values are
			// non-negative.
			get
			{
				return mUsedMb;
			}
			set
			{
				mUsedMb = value;
			}
		}

		/// <summary>
		/// Client Type List
		/// </summary>
		public string ClientTypeList
		{
			get
			{
				return mClientTypeList;
			}
			set
			{
				mClientTypeList = value;
			}
		}

		public bool IsLocal
		{
			get
			{
				return mIsLocal;
			}
			set
			{
				mIsLocal = value;
			}
		}

		public bool IsRoot
		{
			get
			{
				return mIsRoot;
			}
			set
			{
				mIsRoot = value;
			}
		}

		public string VolumesSSV
		{
			get
			{
				return mVolumesSSV;
			}
			set
			{
				mVolumesSSV = value;
			}
		}

		public string Servers
		{
			get
			{
				return mServers;
			}
			set
			{
				mServers = value;
			}
		}

        public List<ChildSliceDTO> ChildSlices
		{
			get
			{
				return mChildSlices;
			}
			// No XmlArray attribute, so the serializer uses the property and type names for these
			// elements.
			set
			{
				mChildSlices = value;
			}
		}

		#endregion

		#region Data Members
		private string mACL;
		private string mVolumeID;
		private bool mVolumeInUse;
		private string mVolumeName;
		private string mStoragePoolID;
		private int mSizeMb;
		private string mVolumeType;
		private int mUsedMb;
		private string mClientTypeList;
		private bool mIsLocal;
		private bool mIsRoot;
		private string mVolumesSSV;
		private string mServers;
        private List<ChildSliceDTO> mChildSlices;
		#endregion
	}
}
