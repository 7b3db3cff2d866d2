/*
 * Carries the text values reported for one enclosure power supply. GalnorenEnclosureDTO lists
 * these under PowerSupplies, one PowerSupply element each. No property holds any logic: each one
 * reads and writes its own field. All ten fields begin as String.Empty, so a freshly built object
 * never returns null.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenEnclosurePowerSupply : IGalnorenEnclosurePowerSupply, IDTOObject
    {
        private String m_strName = String.Empty;
        private String m_strPosition = String.Empty;
        private String m_strStatus = String.Empty;
        private String m_strSwapDetected = String.Empty;
        /// <summary>
        /// The failure and temperature flags are kept as the reported text, not as booleans.
        /// Whatever the source supplied is passed through unchanged, and any test of it is left to
        /// the code that reads this object. An unset flag reads as the empty string, which a caller
        /// must not confuse with a reported value.
        /// </summary>
        private String m_strACFailure = String.Empty;
        private String m_strDCFailure = String.Empty;
        private String m_strDCOverVolt = String.Empty;
        private String m_strDCUnderVolt = String.Empty;
        private String m_strHighTempWarn = String.Empty;
        private String m_strHighTempFail = String.Empty;

        public String Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public String Position
        {
            get { return m_strPosition; }
            set { m_strPosition = value; }
        }

        public String Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        public String SwapDetected
        {
            get { return m_strSwapDetected; }
            set { m_strSwapDetected = value; }
        }

        public String ACFailure
        {
            get { return m_strACFailure; }
            set { m_strACFailure = value; }
        }

        public String DCFailure
        {
            get { return m_strDCFailure; }
            set { m_strDCFailure = value; }
        }

        public String DCOverVolt
        {
            get { return m_strDCOverVolt; }
            set { m_strDCOverVolt = value; }
        }

        public String DCUnderVolt
        {
            get { return m_strDCUnderVolt; }
            set { m_strDCUnderVolt = value; }
        }

        public String HighTempWarn
        {
            get { return m_strHighTempWarn; }
            set { m_strHighTempWarn = value; }
        }

        public String HighTempFail
        {
            get { return m_strHighTempFail; }
            set { m_strHighTempFail = value; }
        }
    }
}
