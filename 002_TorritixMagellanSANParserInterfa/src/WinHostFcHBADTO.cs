/*
 * Serializable holder for two groups of Fibre Channel adapters, each a FibreChannelHBADTO created
 * in the constructor, so neither getter returns null until a setter assigns null.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class WinHostFcHBADTO : IWinHostFcHBADTO
	{
		private FibreChannelHBADTO m_oQLogicAdapters;
		private FibreChannelHBADTO m_oEmulexAdapters;

		public WinHostFcHBADTO()
		{
			m_oQLogicAdapters = new FibreChannelHBADTO();
			m_oEmulexAdapters = new FibreChannelHBADTO();
		}

		public FibreChannelHBADTO QLogicAdapters
		{
			get { return m_oQLogicAdapters; }
			set { m_oQLogicAdapters = value; }
		}

		public FibreChannelHBADTO EmulexAdapters
		{
			get { return m_oEmulexAdapters; }
			set { m_oEmulexAdapters = value; }
		}
	}
}
