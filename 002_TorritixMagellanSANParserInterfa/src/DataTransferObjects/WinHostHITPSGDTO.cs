/*
 * Serializable holder for a PSG group name and group IP address, both plain strings. The field
 * initializers give null, but the constructor then sets both to empty strings, so a new instance
 * never returns null.
 */
using System;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface.Interfaces;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
	[Serializable]
	public sealed class WinHostHITPSGDTO : IWinHostHITPSGDTO
	{
		private string m_iPSGGroupName = null;
		private string m_iPSGGroupIP = null;

		public WinHostHITPSGDTO()
		{
			m_iPSGGroupName = "";
			m_iPSGGroupIP = "";
		}

        public string PSGGroupName
		{
			get  {	return m_iPSGGroupName;}
			set {	m_iPSGGroupName = value;}
		}

        public string PSGGroupIP
		{
			get { return m_iPSGGroupIP; }
			set	{ m_iPSGGroupIP = value;}
		}
	}




}
