using System;
using System.Xml.Serialization;



namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This class implements all the functionalities required to define the attributes of a cache back up device - Foundation for MD Series
    /// </summary>
    [Serializable]
    public sealed class MD3kV2CacheBackUpDeviceDTO : IMD3kV2CacheBackUpDeviceDTO, IDTOObject
    {
        #region Private Members
        /// <summary>
        /// All values are kept as the text read from the diagnostic data. Nothing is parsed or
        /// checked here, so capacity and date stay strings and their format depends on the source.
        /// </summary>
        private string m_strStatus;
        private string m_strType;
        private string m_strLocation;
        private string m_strCapacity;
        private string m_strProductID;
        private string m_strPartNumber;
        private string m_strSerialNumber;
        private string m_strRevisionLevel;
        private string m_strManufacturer;
        private string m_strDateOfManufacture;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MD3kV2CacheBackUpDeviceDTO()
        {
            // Every field starts as "unknown" so a device with missing entries still gives a
            // printable value rather than null. Consumers that test for absent data compare
            // against "unknown".
            m_strStatus = "unknown";
            m_strType = "unknown";
            m_strLocation= "unknown";
            m_strCapacity= "unknown";
            m_strProductID= "unknown";  
            m_strPartNumber= "unknown";
            m_strSerialNumber= "unknown";
            m_strRevisionLevel= "unknown";
            m_strManufacturer= "unknown";  
            m_strDateOfManufacture= "unknown";
        }

        #endregion

        #region IMD3kV2CacheBackUpDeviceDTO implementation

        /// <summary>
        /// Gets/Sets  the Status of the Cache BackUp device
        /// </summary>
        public string Status
        {
            get{
                return m_strStatus;
            }
            // Any value is stored as given, including null or an empty string. Setting null
            // replaces the "unknown" default.
            set{
                m_strStatus = value;
            }         
        }

        /// <summary>
        /// Gets/Sets  the Type of the Cache BackUp device
        /// </summary>
        public string Type
        {
            get{
                return m_strType;
            }
            set{
                m_strType = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Location of the Cache BackUp device
        /// </summary>
        public string Location
        {
            get{
                return m_strLocation;
            }
            set{
                m_strLocation = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Capacity of the Cache BackUp device
        /// </summary>
        public string Capacity
        {
            get{
                return m_strCapacity;
            }
            // Capacity is kept with whatever units the source text carries. Summing or comparing
            // it needs parsing elsewhere.
            set{
                m_strCapacity = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Product ID of the Cache BackUp device
        /// </summary>
        public string ProductID
        {
            get{
                return m_strProductID;
            }
            set{
                m_strProductID = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Part Number of the Cache BackUp device
        /// </summary>
        public string PartNumber
        {
            get{
                return m_strPartNumber;
            }
            set{
                m_strPartNumber = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Serial Number of the Cache BackUp device
        /// </summary>
        public string SerialNumber
        {
            get{
                return m_strSerialNumber;
            }
            set{
                m_strSerialNumber = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Revision Level of the Cache BackUp device
        /// </summary>
        public string RevisionLevel
        {
            get{
                return m_strRevisionLevel;
            }
            set{
                m_strRevisionLevel = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Manufacturer of the Cache BackUp device
        /// </summary>
        public string Manufacturer
        {
            get{
                return m_strManufacturer;
            }
            set{
                m_strManufacturer = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the Date Of Manufacture of the Cache BackUp device
        /// </summary>
        public string DateOfManufacture
        {
            get{
                return m_strDateOfManufacture;
            }
            // The date is not converted to DateTime, so a malformed date survives serialization
            // unchanged.
            set{
                m_strDateOfManufacture = value;
            }
        }
        #endregion
    }
}
