/*
 * Holds four values for one back-end Fibre Channel port as a plain serializable record: three
 * integers and a flag, each behind a get/set property that stores whatever it is given.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SPPortBackEndFibreChannelDTO:ISPPortBackEndFibreChannelDTO, IDTOObject
	{
		int m_iCurrentSpeed;
		int m_iNormalSpeed;
		int m_iBus;
		bool m_boolIsCopperSFPNormal;

		/// <summary>
		/// The integers start at -1 so an unfilled value differs from a real 0. The flag starts
		/// false, which looks the same as a real false.
		/// </summary>
		public SPPortBackEndFibreChannelDTO()
		{
			m_iCurrentSpeed = -1;
			m_iNormalSpeed = -1;
			m_iBus = -1;
			m_boolIsCopperSFPNormal = false;
		}

		public int CurrentSpeed
		{
			get { return m_iCurrentSpeed; }	
			set { m_iCurrentSpeed = value; }	
		}
		public int NormalSpeed
		{
			get { return m_iNormalSpeed; }	
			set { m_iNormalSpeed = value; }	
		}
		public int Bus
		{
			get { return m_iBus; }	
			set { m_iBus = value; }	
		}
		public bool IsCopperSFPNormal
		{
			get { return m_boolIsCopperSFPNormal; }	
			set { m_boolIsCopperSFPNormal = value; }	
		}
	}
}
