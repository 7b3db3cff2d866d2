using System;

namespace Torritix.Magellan.SANParserInterface
{
  /// <summary>
  /// Container class for license information for an array
  /// </summary>
  [Serializable] 
  public sealed class LicenseDTO :ILicenseDTO, IDTOObject
  {
     /// <summary>
    /// Constructor
    /// </summary>
    public LicenseDTO()
    {
      // Both fields start as lowercase "unknown" until the parser fills them.
      mstr_Name = "unknown";
      mstr_Status = "unknown";
    }
    /// <summary>
    /// Getter and setter for the license name
    /// property
    /// </summary>
    public string Name
    {
      get
      {
	      return this.mstr_Name;
      }
      set
      {
	      this.mstr_Name = value;
      }
    }
    
     /// <summary>
    /// Getter and setter for the license status
    /// property
    /// </summary>
    public string Status
    {
      get
      {
	      return this.mstr_Status;
      }
      set
      {
	      this.mstr_Status = value;
      }
    }
    // Private member variables to support property getters and setters
    
    private string mstr_Name;
    private string mstr_Status;
  }
}
