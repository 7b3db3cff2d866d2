/*
 * Records one SFP as fourteen text properties. The constructor replaces the null field
 * initializers with defaults: SFPStatus and Location start as "Unknown", and the other twelve
 * start as an empty string. A parser that fills only some values therefore leaves the rest
 * readable without null checks. Each property reads and writes its field directly, with no parsing
 * or validation.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Represents the datat model object for SFPs
    /// </summary>
    [Serializable]
    public sealed class MD3kV2SFPDTO : IMD3kV2SFPDTO, IDTOObject
    {
        /// <summary>
        /// These null initializers never survive construction, because the constructor assigns
        /// every field; a setter can still store null afterwards.
        /// </summary>
        private string m_iSFPStatus = null;
        private string m_iAttachedTo = null;
        private string m_iLocation = null;
        private string m_iDataRate = null;
        private string m_iLinkLength = null;
        private string m_iConnector = null;
        private string m_iTransmitterType = null;
        private string m_iTransmissionMedia = null;
        private string m_iIEEEID = null;
        private string m_iRevision = null;
        private string m_iPartNumber = null;
        private string m_iSerialNo = null;
        private string m_iVendor = null;
        private string m_iDateOfManufacture = null;

        /// <summary>
        /// These are shared by all instances; the constructor copies the references into each
        /// instance's fields, so a later setter call changes only that instance.
        /// </summary>
        private static string EMPTY_STRING = "";
        private static string UNKNOWN = "Unknown";

        /// <summary>
        /// Only SFPStatus and Location default to "Unknown". When the parser sets nothing, a reader
        /// can tell these two apart from the other fields, which default to empty.
        /// </summary>
        public MD3kV2SFPDTO()
        {
            m_iSFPStatus = UNKNOWN;
            m_iAttachedTo = EMPTY_STRING;
            m_iLocation = UNKNOWN;
            m_iDataRate = EMPTY_STRING;
            m_iLinkLength = EMPTY_STRING;
            m_iConnector = EMPTY_STRING;
            m_iTransmitterType = EMPTY_STRING;
            m_iTransmissionMedia = EMPTY_STRING;
            m_iIEEEID = EMPTY_STRING;
            m_iRevision = EMPTY_STRING;
            m_iPartNumber = EMPTY_STRING;
            m_iSerialNo = EMPTY_STRING;
            m_iVendor = EMPTY_STRING;
            m_iDateOfManufacture = EMPTY_STRING;
        }

        public string SFPStatus
        {
            get { return m_iSFPStatus; }
            set { m_iSFPStatus = value; }
        }

        public string AttachedTo
        {
            get { return m_iAttachedTo; }
            set { m_iAttachedTo = value; }
        }

        public string Location
        {
            get { return m_iLocation; }
            set { m_iLocation = value; }
        }

        public string DataRate
        {
            get { return m_iDataRate; }
            set { m_iDataRate = value; }
        }

        public string LinkLength
        {
            get { return m_iLinkLength; }
            set { m_iLinkLength = value; }
        }
        
        public string Connector
        {
            get { return m_iConnector; }
            set { m_iConnector = value; }
        }

        public string TransmitterType
        {
            get { return m_iTransmitterType; }
            set { m_iTransmitterType = value; }
        }

        public string TransmissionMedia
        {
            get { return m_iTransmissionMedia; }
            set { m_iTransmissionMedia = value; }
        }

        public string IEEEID
        {
            get { return m_iIEEEID; }
            set { m_iIEEEID = value; }
        }

        public string Revision
        {
            get { return m_iRevision; }
            set { m_iRevision = value; }
        }

        public string PartNumber
        {
            get { return m_iPartNumber; }
            set { m_iPartNumber = value; }
        }

        /// <summary>
        /// SerialNumber is backed by m_iSerialNo, the only property here whose name differs from
        /// its field's.
        /// </summary>
        public string SerialNumber
        {
            get { return m_iSerialNo; }
            set { m_iSerialNo = value; }
        }

        public string Vendor
        {
            get { return m_iVendor; }
            set { m_iVendor = value; }
        }

        /// <summary>
        /// DateOfManufacture is held as text, so no date format is enforced; an empty string means
        /// no value was set.
        /// </summary>
        public string DateOfManufacture
        {
            get { return m_iDateOfManufacture; }
            set { m_iDateOfManufacture = value; }
        }
    }
}
