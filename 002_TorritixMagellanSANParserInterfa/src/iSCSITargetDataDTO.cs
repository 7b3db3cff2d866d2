using System;

namespace Torritix.Magellan.SANParserInterface
{
  /// <summary>
  /// Container class for information about iSCSI targets
  /// </summary>
  [Serializable]
  public sealed class iSCSITargetDataDTO : IiSCSITargetDataDTO, IDTOObject
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public iSCSITargetDataDTO()
    {
      // Text fields start as "Unknown" and the initiator count as -1, so a missing count is not
      // taken for zero.
      mTargetAlias = "Unknown";
      mNumInitiators = -1;
      mQualifiedName = "Unknown";
     }
    /// <summary>
    /// Getter and setter for the target alias
    /// </summary>
    public string TargetAlias
    {
      get
      {
        return this.mTargetAlias;
      }
      set
      {
        this.mTargetAlias = value;
      }
    }
    /// <summary>
    /// Getter and setter for the number of initiators
    /// connected to this target
    /// </summary>
    public int NumInitiators
    {
      get
      {
        return this.mNumInitiators;
      }
      set
      {
        this.mNumInitiators = value;
      }
    }
    /// <summary>
    /// Getter and setter for the iSCSI Qualified name
    /// </summary>
    public string QualifiedName
    {
      get
      {
        return this.mQualifiedName;
      }
      set
      {
        this.mQualifiedName = value;
      }
    }
    
    // Private variables that back up the property getters and setters
    
    private string mTargetAlias;
    private int mNumInitiators;
    private string mQualifiedName;
  }
}
