/*
 * Holds the tuning values of one iSCSI card port as strings: port number, digest and
 * immediate-data switches, window size, and several timeouts. GalnorenIOiSCSICardDTO creates one
 * of these in its constructor and exposes it as Advanced. Every field starts as String.Empty, and
 * no property parses or checks its value.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnoreniSCSIAdvancedIOCardDTO : IGalnoreniSCSIAdvancedIOCardDTO, IDTOObject
    {
        private String m_strPortNumber = String.Empty;
        private String m_strEnableDataDigest = String.Empty;
        /// <summary>
        /// XmlSerializer names the element after the property, so the spelling EnableHeadderDigest
        /// appears in the output. Renaming the property would change that element name and stop
        /// existing output from being read back into it.
        /// </summary>
        private String m_strEnableHeadderDigest = String.Empty;
        private String m_strEnableImmediateWrData = String.Empty;
        /// <summary>
        /// Sizes and timeouts are text as reported. A timeout of 30 is stored as the string 30 with
        /// no unit attached, and any unit or numeric meaning is up to the reader.
        /// </summary>
        private String m_strWindowSize = String.Empty;
        private String m_strKeepAliveTimeOut = String.Empty;
        private String m_strSCSICommandDataTimeOut = String.Empty;
        private String m_strDefaultTimeToWait = String.Empty;
        private String m_strDefaultTimeToRetain = String.Empty;

        public String PortNumber
        {
            get { return m_strPortNumber; }
            set { m_strPortNumber = value; }
        }

        public String EnableDataDigest
        {
            get { return m_strEnableDataDigest; }
            set { m_strEnableDataDigest = value; }
        }

        public String EnableHeadderDigest
        {
            get { return m_strEnableHeadderDigest; }
            set { m_strEnableHeadderDigest = value; }
        }

        public String EnableImmediateWrData
        {
            get { return m_strEnableImmediateWrData; }
            set { m_strEnableImmediateWrData = value; }
        }

        public String WindowSize
        {
            get { return m_strWindowSize; }
            set { m_strWindowSize = value; }
        }

        public String KeepAliveTimeOut
        {
            get { return m_strKeepAliveTimeOut; }
            set { m_strKeepAliveTimeOut = value; }
        }

        public String SCSICommandDataTimeOut
        {
            get { return m_strSCSICommandDataTimeOut; }
            set { m_strSCSICommandDataTimeOut = value; }
        }

        public String DefaultTimeToWait
        {
            get { return m_strDefaultTimeToWait; }
            set { m_strDefaultTimeToWait = value; }
        }

        public String DefaultTimeToRetain
        {
            get { return m_strDefaultTimeToRetain; }
            set { m_strDefaultTimeToRetain = value; }
        }
    }
}
