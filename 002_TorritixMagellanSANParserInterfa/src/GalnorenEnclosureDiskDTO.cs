/*
 * Describes one disk slot in an enclosure as strings: its position, identity, status, fault and
 * swap flags, and the A and B side bypass states. The constructor sets every field to
 * String.Empty, so none is null until a caller assigns one.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class GalnorenEnclosureDiskDTO : IGalnorenEnclosureDiskDTO
    {
        public GalnorenEnclosureDiskDTO() 
        {
            m_Position = String.Empty;
            m_Disk = String.Empty;
            m_Vendor = String.Empty;
            m_Product = String.Empty;
            m_Status = String.Empty;
            m_FaultSensed = String.Empty;
            m_Indicator = String.Empty;
            m_SwapDetected = String.Empty;
            m_BypassASide = String.Empty;
            m_BypassBSide = String.Empty;
        }

        #region IGalnorenEnclosureDiskDTO Members

        /// <summary>
        /// Position and Disk are separate strings; the class does not check that a position holds
        /// at most one disk.
        /// </summary>
        public string Position
        {
            get { return m_Position; }
            set { m_Position = value; }
        }

        public string Disk
        {
            get { return m_Disk; }
            set { m_Disk = value; }
        }

        public string Vendor
        {
            get { return m_Vendor; }
            set { m_Vendor = value; }
        }

        public string Product
        {
            get { return m_Product; }
            set { m_Product = value; }
        }

        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// FaultSensed, Indicator and SwapDetected hold flag values as text rather than bool, so
        /// callers compare strings and must allow for empty.
        /// </summary>
        public string FaultSensed
        {
            get { return m_FaultSensed; }
            set { m_FaultSensed = value; }
        }

        public string Indicator
        {
            get { return m_Indicator; }
            set { m_Indicator = value; }
        }

        public string SwapDetected
        {
            get { return m_SwapDetected; }
            set { m_SwapDetected = value; }
        }

        /// <summary>
        /// Bypass state is kept per side, A and B, as two independent strings; nothing here
        /// combines them.
        /// </summary>
        public string BypassASide
        {
            get { return m_BypassASide; }
            set { m_BypassASide = value; }
        }

        public string BypassBSide
        {
            get { return m_BypassBSide; }
            set { m_BypassBSide = value; }
        }

        #endregion

        #region Private Members

        private string m_Position;
        private string m_Disk;
        private string m_Vendor;
        private string m_Product;
        private string m_Status;
        private string m_FaultSensed;
        private string m_Indicator;
        private string m_SwapDetected;
        private string m_BypassASide;
        private string m_BypassBSide;

        #endregion
    }
}
