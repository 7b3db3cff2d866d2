/*
 * Serializable holder for two separate groups of Fibre Channel adapters, each a
 * FibreChannelHBADTO. The constructor creates both, so each getter returns an object until a
 * setter replaces it, possibly with null.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class VMWareHostFcHBADTO : IVMWareHostFcHBADTO
	{
		private FibreChannelHBADTO m_oQLogicAdapters;
		private FibreChannelHBADTO m_oEmulexAdapters;

		public VMWareHostFcHBADTO()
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
