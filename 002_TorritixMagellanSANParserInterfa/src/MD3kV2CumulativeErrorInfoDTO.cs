/*
 * Carries one set of cumulative error counters and their sampling window as strings, each starting
 * as "unknown". The class can be serialized both as binary and as XML, but the controller module
 * value is left out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class MD3kV2CumulativeErrorInfoDTO: IDTOObject
    {

        #region Private variables

        private string m_strControllerModule;
        private string m_strBaselineTimeSet;
        private string m_strSamplePeriod;
        private string m_strControllerModuleDetectedErrors;
        private string m_strPhysicalDiskDetectedErrors;
        private string m_strTimeoutErrors;
        private string m_strTotalIOCount;

        #endregion

        #region public variables
        /// <summary>
        /// XmlSerializer skips this property. After an XML round trip it holds the constructor's
        /// "unknown", not the value that was written. Binary serialization through [Serializable]
        /// still keeps the value.
        /// </summary>
        [XmlIgnore]
        public string ControllerModule { get { return m_strControllerModule; } set { m_strControllerModule = value; } }
        public string BaselineTimeSet { get { return m_strBaselineTimeSet; } set { m_strBaselineTimeSet = value; } }
        public string SamplePeriod { get { return m_strSamplePeriod; } set { m_strSamplePeriod = value; } }
        public string ControllerModuleDetectedErrors { get { return m_strControllerModuleDetectedErrors; } set { m_strControllerModuleDetectedErrors = value; } }
        public string PhysicalDiskDetectedErrors { get { return m_strPhysicalDiskDetectedErrors; } set { m_strPhysicalDiskDetectedErrors = value; } }
        public string TimeoutErrors { get { return m_strTimeoutErrors; } set { m_strTimeoutErrors = value; } }
        public string TotalIOCount { get { return m_strTotalIOCount; } set { m_strTotalIOCount = value; } }

        #endregion

        #region Constructor

        /// <summary>
        /// The defaults are set through the properties and use lower-case "unknown". A check for an
        /// unfilled value must match that exact text.
        /// </summary>
        public MD3kV2CumulativeErrorInfoDTO()
        {
            ControllerModule = "unknown";
            BaselineTimeSet = "unknown";
            SamplePeriod = "unknown";
            ControllerModuleDetectedErrors = "unknown";
            PhysicalDiskDetectedErrors = "unknown";
            TimeoutErrors = "unknown";
            TotalIOCount = "unknown";
        }
        #endregion
    }
}
