/*
 * Describes one chassis power supply bay as twelve strings with plain get/set pairs over private
 * fields. Every field starts as an empty string, not "unknown" or "Not Available" as in the
 * neighbouring Force10 types, so code reading this class must treat an empty value as the
 * not-yet-filled case.
 */
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Has no Serializable attribute; inside Force10ChassisInfoDTO its instances are written by
    /// XmlSerializer under the PowerSupply element name, which needs only public properties and a
    /// parameterless constructor.
    /// </summary>
    public class Force10ChassisPSDTO : IDTOObject
    {
        private string m_Bay;
        private string m_Status;
        private string m_PartNumber;
        private string m_SerialNumber;
        private string m_Revision;
        private string m_MfgDate;
        private string m_MfgName;
        private string m_HighLine;
        private string m_PiecePartID;
        private string m_PPIDRevision;
        private string m_ServiceTag;
        private string m_ExprSvcCode;

        public string Bay
        {
            get { return m_Bay; }
            set { m_Bay = value; }
        }

        /// <summary>
        /// Status is free text; nothing here restricts it to a fixed set of values.
        /// </summary>
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        public string PartNumber
        {
            get { return m_PartNumber; }
            set { m_PartNumber = value; }
        }

        public string SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }

        public string Revision
        {
            get { return m_Revision; }
            set { m_Revision = value; }
        }

        public string MfgDate
        {
            get { return m_MfgDate; }
            set { m_MfgDate = value; }
        }

        public string MfgName
        {
            get { return m_MfgName; }
            set { m_MfgName = value; }
        }

        public string HighLine
        {
            get { return m_HighLine; }
            set { m_HighLine = value; }
        }

        public string PiecePartID
        {
            get { return m_PiecePartID; }
            set { m_PiecePartID = value; }
        }

        public string PPIDRevision
        {
            get { return m_PPIDRevision; }
            set { m_PPIDRevision = value; }
        }

        public string ServiceTag
        {
            get { return m_ServiceTag; }
            set { m_ServiceTag = value; }
        }

        public string ExprSvcCode
        {
            get { return m_ExprSvcCode; }
            set { m_ExprSvcCode = value; }
        }               

        /// <summary>
        /// Assigns the fields directly, bypassing the setters; because each starts as empty text
        /// rather than null, string calls such as Trim or Length on any property do not throw right
        /// after construction.
        /// </summary>
        public Force10ChassisPSDTO()
        {
           m_Bay = string.Empty;
           m_Status = string.Empty;
           m_PartNumber = string.Empty;
           m_SerialNumber = string.Empty;
           m_Revision = string.Empty;
           m_MfgDate = string.Empty;
           m_MfgName = string.Empty;
           m_HighLine = string.Empty;
           m_PiecePartID = string.Empty;
           m_PPIDRevision = string.Empty;
           m_ServiceTag = string.Empty;
           m_ExprSvcCode = string.Empty;
        }
    }
}
