/*
 * Holds one enclosure entry as eight strings in an IDTOObject record: FQDD, Status, RollupStatus,
 * Name, BayId, FirmwareVersion, SasAddress and SlotCount. PowerEdgeFXDTO lists these under
 * Enclosures. The constructor sets each property to string.Empty, and each one-line property
 * passes its value straight through.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class VRTXEnclosuresDTO : IDTOObject
    {
        private string m_FQDD = default(string);
        private string m_Status = default(string);
        private string m_RollupStatus = default(string);
        private string m_Name = default(string);
        private string m_BayId = default(string);
        private string m_FirmwareVersion = default(string);
        private string m_SasAddress = default(string);
        private string m_SlotCount = default(string);

        public VRTXEnclosuresDTO()
        {
            FQDD = string.Empty;
            Status = string.Empty;
            RollupStatus = string.Empty;
            Name = string.Empty;
            BayId = string.Empty;
            FirmwareVersion = string.Empty;
            SasAddress = string.Empty;
            SlotCount = string.Empty;
        }

        public string FQDD { get { return m_FQDD; } set { m_FQDD = value; } }

        /// <summary>
        /// Status and RollupStatus are kept apart and neither is derived from the other, so each
        /// must be set from its own source.
        /// </summary>
        public string Status { get { return m_Status; } set { m_Status = value; } }

        public string RollupStatus { get { return m_RollupStatus; } set { m_RollupStatus = value; } }

        public string Name { get { return m_Name; } set { m_Name = value; } }

        public string BayId { get { return m_BayId; } set { m_BayId = value; } }

        public string FirmwareVersion { get { return m_FirmwareVersion; } set { m_FirmwareVersion = value; } }

        public string SasAddress { get { return m_SasAddress; } set { m_SasAddress = value; } }

        /// <summary>
        /// SlotCount is text, so using it as a count needs parsing. An empty value means it was
        /// never set.
        /// </summary>
        public string SlotCount { get { return m_SlotCount; } set { m_SlotCount = value; } }
    }
}
