/*
 * Holds three text values for one adapter: its name, connection type and protocol type, each read
 * and written directly with no checks. No constructor assigns them, so each reads null until a
 * caller sets it.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public sealed class WinHostNICBindingOrderDTO: IDTOObject
    {
        private string sAdapterName;
        private string sConnectionType;
        private string sProtocolType;

        public string AdapterName
        {
			get
			{
				return sAdapterName;
			}

			set
			{
				sAdapterName = value;
			}
        }

        public string ConnectionType
        {
			get
			{
				return sConnectionType;
			}

			set
			{
				sConnectionType = value;
			}
        }

        public string ProtocolType
        {

			get
			{
				return sProtocolType;
			}

			set
			{
				sProtocolType = value;
			}
        }
    }
}
