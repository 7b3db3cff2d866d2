using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
  /// <summary>
  /// Container class for the Hardware HBA collection
  /// for an iSCSI array
  /// </summary>
  [Serializable]
  public sealed class IscsiHBADTO : IIscsiHBADTO, IDTOObject
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public IscsiHBADTO()
    {
      // Identity fields start as "Unknown", but the update versions start empty, so a blank update
      // version means none was chosen.
      mstrManufacturer = "Unknown";
      mstrModel = "Unknown";
      mstrFirmware = "Unknown";
      mstrDriverversion = "Unknown";
      mstrDriverUpdateVersion = "";
      // Both update flags start off, so nothing is marked for upgrade unless set.
      mboolUpdateDriver = false;
      mstrFirmwareUpdateVersion = "";
      mboolUpdateFirmware = false;
      // The port list starts empty rather than null, so callers can add ports or iterate it at
      // once.
      m_oiSCSIPort = new List<iSCSIPortDTO>();
    }
    /// <summary>
    /// Getter and setter for the manufacturer of
    /// this hardware HBA object
    /// </summary>
    public string Manufacturer
    {
      get
      {
		  return mstrManufacturer;
      }
      set
      {
		  mstrManufacturer = value;
      }
    }
       
    /// <summary>
    /// Getter and setter for the model number
    /// of this hardware HBA object
    /// </summary>
    public string Model
    {
      get
      {
		  return mstrModel;
      }
      set
      {
		  mstrModel = value;
      }
    }

    /// <summary>
    /// Getter and setter for the firmware version
    /// of this hardware HBA object
    /// </summary>
    public string Firmware
    {
      get
      {
		  return mstrFirmware;
      }
      set
      {
		  mstrFirmware = value;
      }
    }

    /// <summary>
    /// Getter and setter for the driver version
    /// of this hardware HBA object
    /// </summary>
    public string Driverversion
    {
      get
      {
		  return mstrDriverversion;
      }
      set
      {
		  mstrDriverversion = value;
      }
    }

     /// <summary>
    /// Getter and setter for the driver update version
    /// </summary>
    public string DriverUpdateVersion
    {
      get
      {
		  return this.mstrDriverUpdateVersion;
      }
      set
      {
		  this.mstrDriverUpdateVersion = value;
      }
    }
    
    /// <summary>
    /// Getter and setter for the flag to specify driver upgrade
    /// </summary>
    public bool UpdateDriver
    {
      get
      {
		  return mboolUpdateDriver;
      }
      set
      {
		  mboolUpdateDriver = value;
      }
    }

     /// <summary>
    /// Getter and setter for the firmware update version
    /// </summary>
    public string FirmwareUpdateVersion
    {
      get
      {
		  return this.mstrFirmwareUpdateVersion;
      }
      set
      {
		  this.mstrFirmwareUpdateVersion = value;
      }
    }
    
    /// <summary>
    /// Getter and setter for the flag to specify whether firmware upgrade is enabled
    /// </summary>
    public bool UpdateFirmware
    {
      get
      {
		  return mboolUpdateFirmware;
      }
      set
      {
		  mboolUpdateFirmware = value;
      }
    }

    /// <summary>
    /// Getter and setter for the ports associated with this HBA
    /// </summary>
	[XmlArray("Ports")]
	[XmlArrayItem("Port")]
    public List<iSCSIPortDTO> iSCSIPort
    {
      get
      {
		  return m_oiSCSIPort;
      }
      set
      {
		  m_oiSCSIPort = value;
      }
    }
    
    // Private member variables to support the property getters/setters
    
    private string mstrManufacturer;
    private string mstrModel;
    private string mstrFirmware;
    private string mstrDriverversion;
    private string mstrDriverUpdateVersion;
    private bool   mboolUpdateDriver;
    private string mstrFirmwareUpdateVersion;
    private bool   mboolUpdateFirmware;
    private List<iSCSIPortDTO> m_oiSCSIPort;
  }
}
