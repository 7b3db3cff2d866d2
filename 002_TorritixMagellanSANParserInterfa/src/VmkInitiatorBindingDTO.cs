/*
 * Serializable record of four strings that pairs an adapter with a vmknic and adds TOE and TSO
 * values. There are no initializers and no constructor, so all four start null until set.
 */
using Torritix.Magellan.SANParserInterface.Interfaces;

namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public class VmkInitiatorBindingDTO : IVmkInitiatorBindingDTO
    {
        string adapter;
        string vmknic;
        string toe;
        string tso;

        public string Adapter { get { return adapter; } set { adapter = value; } }
        public string Vmknic { get { return vmknic; } set { vmknic = value; } }
        public string TOE { get { return toe; } set { toe = value; } }
        public string TSO { get { return tso; } set { tso = value; } }
    }
}
