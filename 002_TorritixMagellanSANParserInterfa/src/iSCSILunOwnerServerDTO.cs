using System;

namespace Torritix.Magellan.SANParserInterface
{
  /// <summary>
  /// Container DTO class for information about
  /// LUNs owned by a particular server
  /// </summary>
  [Serializable]
  public sealed class iSCSILunOwnerServerDTO : IiSCSILunOwnerServerDTO, IDTOObject
  {
     /// <summary>
    /// Constructor
    /// </summary>
    public iSCSILunOwnerServerDTO()
    {
      // -1 marks a snap count not yet read, apart from a real count of zero.
      mRepV2Snaps = -1;
      mRMSnaps = -1;
    }
    /// <summary>
    /// Getter and setter for the 'number of rep V2 snaps'
    /// property
    /// </summary>
    public int RepV2Snaps
    {
      get
      {
		return mRepV2Snaps;
      }
      set
      {
		mRepV2Snaps = value;
      }
    }
    /// <summary>
    /// Getter and setter for the 'number of RM snaps'
    /// property
    /// </summary>
    public int RMSnaps
    {
      get
      {
		return mRMSnaps;
      }
      set
      {
		mRMSnaps = value;
      }
    }
    
    // Private variables supporting property getters/setters
    
    private int mRepV2Snaps;
    private int mRMSnaps;

  }
}
