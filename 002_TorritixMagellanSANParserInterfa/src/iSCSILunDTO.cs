using System;

namespace Torritix.Magellan.SANParserInterface
{
  /// <summary>
  /// Container DTO class for an individual iSCSI LUN
  /// </summary>
  [Serializable]
  public sealed class iSCSILunDTO : IiSCSILunDTO, IDTOObject
  {
		/// <summary>
    /// Constructor
    /// </summary>
    public iSCSILunDTO()
    {
      
      // Numeric fields start at -1 so a missing value is not taken for a real zero; flags start
      // false.
      mNumber             = -1;
      mFileSystemID       = -1;
      mHasSnaps           = false;
      mIsPromotedSnap     = false;
      mSize               = -1;
      mMaxExtensionMB     = -1;
      mUsedCapacity       = -1;
      mVirtuallyProvisioned = false;
      mIsReadOnly = false;
      // The alias starts as "Unknown" until the parser supplies the subsystem name.
      mTargetAlias = "Unknown";
      
    }
		/// <summary>
    /// Getter and setter for the LUN  number
    /// </summary>
    public int Number
    {
      get
      {
		return mNumber;
      }
	  set
      {
		mNumber = value;
      }
    }
    /// <summary>
    /// Getter and setter for the file system ID
    /// </summary>
    public int FileSystemID
    {
      get
      {
		return mFileSystemID;
      }
	  set
      {
		mFileSystemID = value;
      }
    }
    /// <summary>
    /// Getter and setter for the 'has snaps' flag
    /// </summary>
    public bool HasSnaps
    {
      get
      {
		return mHasSnaps;
      }
	  set
      {
		mHasSnaps = value;
      }
    }
 
     /// <summary>
    /// Getter and setter for the 'is a promoted snap' flag
    /// </summary>
    public bool IsPromotedSnap
    {
      get
      {
		return mIsPromotedSnap;
      }
	  set
      {
		mIsPromotedSnap = value;
      }
    }
    /// <summary>
    /// Getter and setter for the size of the LUn
    /// </summary>
	public int Size
    {
      get
      {
		return mSize;
      }
	  set
      {
		mSize = value;
      }
    }
    /// <summary>
    /// Getter and setter for maximum extension
    /// size in megabytes
    /// </summary>
    public int MaxExtensionMB
    {
      get
      {
		return mMaxExtensionMB;
      }
	  set
      {
		mMaxExtensionMB = value;
      }
    }
    /// <summary>
    /// Getter and setter for the used capacity of the LUN
    /// </summary>
    public int UsedCapacity
    {
      get
      {
		return mUsedCapacity;
      }
	  set
      {
		mUsedCapacity = value;
      }
    }

     /// <summary>
    /// Getter and setter for the 'is virtually provisioned'
    /// flag for this LUN
    /// </summary>
    public bool VirtuallyProvisioned
    {
      get
      {
		return mVirtuallyProvisioned;
      }
	  set
      {
		mVirtuallyProvisioned = value;
      }
    }

    /// <summary>
    /// Getter and setter for the read only flag
    /// </summary>
    public bool IsReadOnly
    {
      get
      {
		return mIsReadOnly;
      }
	  set
      {
		mIsReadOnly = value;
      }
    }
    /// <summary>
    /// Getter and setter for the target alias (iSCSI subsystem name)
    /// </summary>
    public string TargetAlias
    {
      get{return this.mTargetAlias;
      }
      set{this.mTargetAlias = value;}
    }
    
    // private variables to support properties
    
    private int mNumber;
    private int mFileSystemID;
    private bool mHasSnaps;
    private bool mIsPromotedSnap;
    private int mSize;
    private int mMaxExtensionMB;
    private int mUsedCapacity;
    private bool mVirtuallyProvisioned;
    private bool mIsReadOnly;
    private string mTargetAlias;
  }
}
