using System;

namespace Torritix.Magellan.SANParserInterface
{
  /// <summary>
  /// Container class for iSCSI port information
  /// </summary>
  [Serializable]
  public sealed class iSCSIPortDTO : IiSCSIPortDTO, IDTOObject
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public iSCSIPortDTO()
    {
      // Identity and network fields start as "Unknown", while the three tuning settings start
      // empty, so readers must handle both placeholders.
      mstrHBAModel = "Unknown";
      mstrSerialNumber = "Unknown";
      mstrPortID = "Unknown";
      mstrIPAddress = "Unknown";
      mstrSubnetMask = "Unknown";
      // All values stay raw strings, including IP address and mask; nothing is checked or parsed
      // here.
      mstriSCSIName = "Unknown";
      mstrIP_ARP_Redirect = "Unknown";
      mstrKeepAliveTO = "Unknown";
      mstrLargeFrames = "Unknown";
      // Empty here means the setting was not reported, not that it is switched off.
      m_sExeThrottle = "";
      m_sTCPNagle = "";
      m_sAFWDelayedAck = "";
     }
    /// <summary>
    /// Getter and setter for the HBA model
    /// </summary>
    public string HBAModel
    {
      get
      {
        return this.mstrHBAModel;
      }
      set
      {
        this.mstrHBAModel = value;
      }
    }
    /// <summary>
    /// Getter and setter for the serial number of
    /// this port
    /// </summary>
    public string SerialNumber
    {
      get
      {
        return this.mstrSerialNumber;
      }
      set
      {
        this.mstrSerialNumber = value;
      }
    }

    /// <summary>
    /// Getter and setter for the port ID
    /// </summary>
    public string PortID
    {
      get
      {
        return this.mstrPortID;
      }
      set
      {
        this.mstrPortID = value;
      }
    }
    
     /// <summary>
    /// Getter and setter for the IP address
    /// </summary>
    public string IPAddress
    {
      get
      {
        return this.mstrIPAddress;
      }
      set
      {
        this.mstrIPAddress = value;
      }
    }
    
     /// <summary>
    /// Getter and setter for the subnet mask
    /// </summary>
    public string SubnetMask
    {
      get
      {
        return this.mstrSubnetMask;
      }
      set
      {
        this.mstrSubnetMask = value;
      }
    }
    
     /// <summary>
    /// Getter and setter for the qualified name
    /// </summary>
    public string iSCSIName
    {
      get
      {
        return this.mstriSCSIName;
      }
      set
      {
        this.mstriSCSIName = value;
      }
    }
    
     /// <summary>
    /// Getter and setter for the IP ARP Redirect value
    /// </summary>
    public string IP_ARP_Redirect
    {
      get
      {
        return this.mstrIP_ARP_Redirect;
      }
      set
      {
        this.mstrIP_ARP_Redirect = value;
      }
    }
    
     /// <summary>
    /// Getter and setter for the keep-alive timeout setting
    /// </summary>
    public string KeepAliveTO
    {
      get
      {
        return this.mstrKeepAliveTO;
      }
      set
      {
        this.mstrKeepAliveTO = value;
      }
    }
    
     /// <summary>
    /// Getter and setter for the large frames setting
    /// </summary>
    public string LargeFrames
    {
      get
      {
        return this.mstrLargeFrames;
      }
      set
      {
        this.mstrLargeFrames = value;
      }
    }

    /// <summary>
    /// Getter and setter for the execution throttle
    /// </summary>
    public string ExeThrottle
    {
        get { return m_sExeThrottle; }
        set { m_sExeThrottle = value; }
    }

    /// <summary>
    /// Getter and setter for the TCP nagle (Naggle Set)
    /// </summary>
    public string TCPNagle
    {
        get { return m_sTCPNagle; }
        set { m_sTCPNagle = value; }
    }
    /// <summary>
    /// Getter and setter for the AFW Delayed Ack
    /// </summary>
    public string AFWDelayedAck
    {
        get { return m_sAFWDelayedAck; }
        set { m_sAFWDelayedAck = value; }
    }

    // Private member variables to support property setters/getters
    private string mstrHBAModel;
    private string mstrSerialNumber;
    private string mstrPortID;
    private string mstrIPAddress;
    private string mstrSubnetMask;
    private string mstriSCSIName;
    private string mstrIP_ARP_Redirect;
    private string mstrKeepAliveTO;
    private string mstrLargeFrames;
    private string m_sExeThrottle;
    private string m_sTCPNagle;
    private string m_sAFWDelayedAck;
  }
}
