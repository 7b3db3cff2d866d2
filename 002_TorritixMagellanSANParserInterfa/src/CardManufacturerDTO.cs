/*
 * Carries four string identifiers for a card as one serializable record that implements
 * IDTOObject. The class does no parsing or checking of its own, so it holds whatever text a caller
 * assigns.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class CardManufacturerDTO : IDTOObject
    {
        private string m_vendorID = default(string);
        private string m_deviceID = default(string);
        private string m_subVendorID = default(string);
        private string m_subDeviceID = default(string);
        /// <summary>
        /// Each reset goes through the property setter, so a new object reads string.Empty rather
        /// than the null left by the field initializers. A caller can still store null later, since
        /// no setter rejects it.
        /// </summary>
        public CardManufacturerDTO()
        {
            VendorID = string.Empty;
            DeviceID = string.Empty;
            SubVendorID = string.Empty;
            SubDeviceID = string.Empty;
        }
        public string VendorID
        {
            get
            {
                return m_vendorID;
            }
            set
            {
                m_vendorID = value;
            }
        }
        public string DeviceID
        {
            get
            {
                return m_deviceID;
            }
            set
            {
                m_deviceID = value;
            }
        }
        public string SubVendorID
        {
            get
            {
                return m_subVendorID;
            }
            set
            {
                m_subVendorID = value;
            }
        }
        public string SubDeviceID
        {
            get
            {
                return m_subDeviceID;
            }
            set
            {
                m_subDeviceID = value;
            }
        }
    }
}
