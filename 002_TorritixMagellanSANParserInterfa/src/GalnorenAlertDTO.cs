/*
 * Carries one alert as plain strings: create and modify times, name, type, controller index,
 * status, message, root cause, category, object name and active controller. Every field starts as
 * String.Empty, so no property reads as null unless a caller assigns null. Times are kept as text,
 * and nothing here parses them or checks their format.
 */
using System;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class GalnorenAlertDTO : IGalnorenAlertDTO
    {
        #region IGalnorenAlertDTO Members

        public string CreateTime
        {
            get { return m_strCreateTime; }
            set { m_strCreateTime = value; }
        }

        public string ModifyTime
        {
            get { return m_strModifyTime; }
            set { m_strModifyTime = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public string Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        /// <summary>
        /// ControllerIndex is text, not a number, so any index arithmetic needs a parse by the
        /// caller.
        /// </summary>
        public string ControllerIndex
        {
            get { return m_strControllerIndex; }
            set { m_strControllerIndex = value; }
        }

        public string Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }
        /// <summary>
        /// XmlIgnore keeps Definition out of the XML output and leaves it empty after XML
        /// deserialization, though the binary serialization enabled by Serializable still copies
        /// its field.
        /// </summary>
        [XmlIgnore]
        public string Definition
        {
            get { return m_strDefinition; }
            set { m_strDefinition = value; }
        }

        public string Message
        {
            get { return m_strMessage; }
            set { m_strMessage = value; }
        }

        public string RootCauseObject
        {
            get { return m_strRootCauseObject; }
            set { m_strRootCauseObject = value; }
        }

        public string Category
        {
            get { return m_strCategory; }
            set { m_strCategory = value; }
        }
    
        public string ObjectName
        {
            get { return m_strObjectName; }
            set { m_strObjectName = value; }
        }

        /// <summary>
        /// ActiveController is separate from ControllerIndex; both are free text, and nothing here
        /// keeps them consistent.
        /// </summary>
        public string ActiveController
        {
            get { return m_strActiveController; }
            set { m_strActiveController = value; }
        }
        #endregion

        //
        // Data Members
        //
        string m_strName = String.Empty;
        string m_strType = String.Empty;
        string m_strControllerIndex = String.Empty;
        string m_strStatus = String.Empty;
        string m_strCreateTime = String.Empty;
        string m_strModifyTime = String.Empty;
        string m_strDefinition = String.Empty;
        string m_strMessage = String.Empty;
        string m_strRootCauseObject = String.Empty;
        string m_strCategory = String.Empty;
        string m_strObjectName = String.Empty;
        string m_strActiveController = String.Empty;
    }
}
