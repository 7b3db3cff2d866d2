/*
 * Records one process sample as three strings: process id, CPU percentage and memory percentage,
 * all starting empty. Values are kept exactly as set, so callers convert them to numbers
 * themselves.
 */
namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public sealed class EhcmProcessDTO : IEhcmProcessDTO, IDTOObject
    {
        private string mstrProcessId;
        private string mstrCPUPercentage;
        private string mstrMemPercentage;

        public EhcmProcessDTO()
        {
            mstrProcessId = "";
            mstrCPUPercentage = "";
            mstrMemPercentage = "";
        }

        /// <summary>
        /// A percentage is not parsed here, and an empty string means it was never set.
        /// </summary>
        public string CPUPercentage
        {
            get { return mstrCPUPercentage; }
            set { mstrCPUPercentage = value; }
        }

        public string MemPercentage
        {
            get { return mstrMemPercentage; }
            set { mstrMemPercentage = value; }
        }

        public string ProcessID
        {
            get { return mstrProcessId; }
            set { mstrProcessId = value; }
        }

    }
}
