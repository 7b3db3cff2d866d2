/*
 * Records one LLDP neighbor seen on a local port: the local port ID and the remote side's host
 * name, port ID and chassis ID, all as strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// Force10 LLDP Neighbor information DTO class
	/// </summary>
	public class Force10LLDPNeighborDTO : IDTOObject
	{
        #region Initialization

		/// <summary>
		/// Sets all four strings to empty through the properties, so an unset field reads as empty
		/// rather than null and string methods can be called on it without a null check.
		/// </summary>
		public Force10LLDPNeighborDTO()
        {
            this.LocalPortID = string.Empty;
            this.RemoteHostName = string.Empty;
            this.RemotePortID = string.Empty;
            this.RemoteChassisID = string.Empty;
        }

        #endregion

        #region Interface Properties

		private string m_strLocalPortID; 
		public string LocalPortID
		{
			get { return m_strLocalPortID; }
			set { m_strLocalPortID = value; }
		}
		private string m_strRemoteHostName; 
		public string RemoteHostName
		{
			get { return m_strRemoteHostName; }
			set { m_strRemoteHostName = value; }
		}
		private string m_strRemotePortID; 
		public string RemotePortID
		{
			get { return m_strRemotePortID; }
			set { m_strRemotePortID = value; }
		}
		private string m_strRemoteChassisID; 
		public string RemoteChassisID
		{
			get { return m_strRemoteChassisID; }
			set { m_strRemoteChassisID = value; }
		}

        #endregion
	}
}
