/*
 * Holds one temperature sensor's report from a chassis as strings: its name, status, units,
 * current reading and four threshold values. Instances are items of
 * ChassisBaseDTO.TemperatureSensors. No comparison between the reading and the thresholds happens
 * here, so any warning or critical state comes from the Status text or from code that parses these
 * strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class ChassisTemperatureSensorDTO:IDTOObject
    {
        /// <summary>
        /// These fields have no access modifier, so they are private, the C# default for class
        /// members.
        /// </summary>
        String _sensorName;
        String _status;
        String _units;
        String _reading;
        String _lowerWarning;
        String _lowerCritical;
        String _upperWarning;
        String _upperCritical;

        #region Public Methods
        /// <summary>
        /// Every field starts empty, so a sensor that reports no thresholds reads back as empty
        /// strings, never null. Code that parses them as numbers must handle empty text.
        /// </summary>
        public ChassisTemperatureSensorDTO()
        {
            SensorName = string.Empty;
            Status = string.Empty;
            Units = string.Empty;
            Reading = string.Empty;
            LowerWarning = string.Empty;
            LowerCritical = string.Empty;
            UpperWarning = string.Empty;
            UpperCritical = string.Empty;
        }
        #region Getter Setter for SensorName
        public string SensorName
        {
            get
            {
                return _sensorName;
            }
            set
            {
                _sensorName = value;
            }
        }
        #endregion

        #region Getter Setter for Status
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }


        #endregion

        #region Getter Setter for Units
        public string Units
        {
            get
            {
                return _units;
            }
            set
            {
                _units = value;
            }
        }
        #endregion


        #region Getter Setter for Reading
        /// <summary>
        /// The reading and the thresholds share the unit held in Units. Compared as strings, "45"
        /// sorts below "9", so a numeric check must parse both sides before comparing.
        /// </summary>
        public string Reading
        {
            get
            {
                return _reading;
            }
            set
            {
                _reading = value;
            }
        }
        #endregion

        #region Getter Setter for LowerWarning
        /// <summary>
        /// The four thresholds are independent strings. Nothing ensures that lower critical sits
        /// below lower warning, or that upper warning sits below upper critical.
        /// </summary>
        public string LowerWarning
        {
            get
            {
                return _lowerWarning;
            }
            set
            {
                _lowerWarning = value;
            }
        }
        #endregion

        #region Getter Setter for LowerCritical
        public string LowerCritical
        {
            get
            {
                return _lowerCritical;
            }
            set
            {
                _lowerCritical = value;
            }
        }
        #endregion

        #region Getter Setter for UpperWarning
        public string UpperWarning
        {
            get
            {
                return _upperWarning;
            }
            set
            {
                _upperWarning = value;
            }
        }
        #endregion



        public string UpperCritical
        {
            get
            {
                return _upperCritical;
            }
            set
            {
                _upperCritical = value;
            }
        }
        #endregion

    }
}
