/*
 * Describes priority flow control on one port: the drop priorities, their count and the
 * operational status. The count is kept as a string like the rest, so it is copied from parsed
 * text without conversion. It can also hold the "unknown" placeholder that the constructor sets on
 * all four fields.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    [Serializable]
    public class PCEthernetPriorityFlowControlDTO : IDTOObject
    {
        #region Properties
        public String Port { get => port; set => port = value; }
        public String DropPriorities { get => dropPriorities; set => dropPriorities = value; }
        public String NoOfDropPriorities { get => noOfDropPriorities; set => noOfDropPriorities = value; }
        public String OperationalStatus { get => operationalStatus; set => operationalStatus = value; }
        #endregion
        #region Attributes
        private String port;
        private String dropPriorities;
        private String noOfDropPriorities;
        private String operationalStatus;
        #endregion
        public PCEthernetPriorityFlowControlDTO()
        {
            Port = "unknown";
            DropPriorities = "unknown";
            NoOfDropPriorities = "unknown";
            OperationalStatus = "unknown";
        }
    }
}
