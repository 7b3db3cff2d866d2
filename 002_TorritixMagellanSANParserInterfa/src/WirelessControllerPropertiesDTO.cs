/*
 * Carries the identity and status values of one wireless controller, such as its address, model,
 * role, versions, serial number and temperature, all as strings. The constructor sets all eleven
 * to empty text so none of them is null. Because no XML attributes are applied, every property
 * serializes under its own name. No parsing or validation takes place, so each value keeps
 * whatever format the parser stored.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// WirelessController properties
    /// </summary>
    public class WirelessControllerPropertiesDTO : IDTOObject
    {
        #region Constructor

        public WirelessControllerPropertiesDTO()
        {
            this.IPAddress = string.Empty;
            this.Name = string.Empty;
            this.Model = string.Empty;
            this.Role = string.Empty;
            this.MasterIP = string.Empty;
            this.Date = string.Empty;
            this.BaseMacaddress = string.Empty;
            this.HardwareVersion = string.Empty;
            this.SoftwareVersion = string.Empty;
            this.SerialNumber = string.Empty;
            this.Temperature = string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// These fields have no access modifier and are therefore private, and each has exactly one
        /// matching pass-through property below.
        /// </summary>
        String m_IPAddress;
        String m_Name;
        String m_Model;
        String m_Role;
        String m_MasterIP;
        String m_Date;
        String m_BaseMacaddress;
        String m_HardwareVersion;
        String m_SoftwareVersion;
        String m_SerialNumber;
        String m_Temperature;

        public String IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }

        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public String Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }

        public String Role
        {
            get { return m_Role; }
            set { m_Role = value; }
        }

        public String MasterIP
        {
            get { return m_MasterIP; }
            set { m_MasterIP = value; }
        }

        /// <summary>
        /// Date is plain text, not DateTime, so comparing two values compares strings rather than
        /// points in time.
        /// </summary>
        public String Date
        {
            get { return m_Date; }
            set { m_Date = value; }
        }

        /// <summary>
        /// BaseMacaddress keeps this exact spelling, so XmlSerializer writes an element named
        /// BaseMacaddress.
        /// </summary>
        public String BaseMacaddress
        {
            get { return m_BaseMacaddress; }
            set { m_BaseMacaddress = value; }
        }

        public String HardwareVersion
        {
            get { return m_HardwareVersion; }
            set { m_HardwareVersion = value; }
        }

        public String SoftwareVersion
        {
            get { return m_SoftwareVersion; }
            set { m_SoftwareVersion = value; }
        }

        public String SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }

        /// <summary>
        /// Temperature is text with no unit attached here, so any unit or suffix is whatever the
        /// source string carried.
        /// </summary>
        public String Temperature
        {
            get { return m_Temperature; }
            set { m_Temperature = value; }
        }

        #endregion

    }
}
