/*
 * Records one disk as a flat set of strings: where it sits, how it is classified, its state, its
 * capacities, its identity and its block counts. Every field is initialized to String.Empty, so a
 * freshly built disk serializes every element with empty text instead of omitting it. With no XML
 * attributes, XmlSerializer names each element after its property. Nothing here relates the values
 * to one another: capacity and block figures are not parsed, summed or compared.
 */
using System;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class GalnorenDiskDTO : IGalnorenDiskDTO
    {
        #region IGalnorenDiskDTO Members

        public string Position
        {
            get { return m_strPosition; }
            set { m_strPosition = value; }
        }

        /// <summary>
        /// Index is a string, so sorting disks by it orders text, not numbers; "10" sorts before
        /// "9".
        /// </summary>
        public string Index
        {
            get { return m_strIndex; }
            set { m_strIndex = value; }
        }

        public string Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        /// <summary>
        /// Folder and Enclosure give placement as text; no link to a folder or enclosure object is
        /// held.
        /// </summary>
        public string Folder
        {
            get { return m_strFolder; }
            set { m_strFolder = value; }
        }

        public string Enclosure
        {
            get { return m_strEnclosure; }
            set { m_strEnclosure = value; }
        }

        public string ControlType
        {
            get { return m_strControlType; }
            set { m_strControlType = value; }
        }
     
        /// <summary>
        /// Classification, Status, Health and PathAlert are independent strings, and none is
        /// derived from another.
        /// </summary>
        public string Classification
        {
            get { return m_strClassification; }
            set { m_strClassification = value; }
        }
        
        public string Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        public string Health
        {
            get { return m_strHealth; }
            set { m_strHealth = value; }
        }

        public string PathAlert
        {
            get { return m_strPathAlert; }
            set { m_strPathAlert = value; }
        }

        /// <summary>
        /// The three capacity properties are separate strings; the code does not derive FreeSpace
        /// from ActualCapacity or check that one is below the other.
        /// </summary>
        public string ActualCapacity
        {
            get { return m_strActualCapacity; }
            set { m_strActualCapacity = value; }
        }

        public string FreeSpace
        {
            get { return m_strFreeSpace; }
            set { m_strFreeSpace = value; }
        }

        public string ManufacturerCapacity
        {
            get { return m_strManufacturerCapacity; }
            set { m_strManufacturerCapacity = value; }
        }
        
        public string Vendor
        {
            get { return m_strVendor; }
            set { m_strVendor = value; }
        }
        
        public string Product
        {
            get { return m_strProduct; }
            set { m_strProduct = value; }
        }

        public string Revision
        {
            get { return m_strRevision; }
            set { m_strRevision = value; }
        }
      
        public string VendorSpec
        {
            get { return m_strVendorSpec; }
            set { m_strVendorSpec = value; }
        }
      
        /// <summary>
        /// SerialNumber is kept as given; nothing here trims it or checks for duplicates across
        /// disks.
        /// </summary>
        public string SerialNumber
        {
            get { return m_strSerialNumber; }
            set { m_strSerialNumber = value; }
        }
        
        /// <summary>
        /// The four block figures are independent strings. A total of 1000 with 200 unallocated,
        /// 100 system and 700 user blocks is not checked to add up here.
        /// </summary>
        public string TotalBlockCount
        {
            get { return m_strTotalBlockCount; }
            set { m_strTotalBlockCount = value; }
        }
        
        public string UnallocatedBlockCount
        {
            get { return m_strUnallocatedBlockCount; }
            set { m_strUnallocatedBlockCount = value; }
        }

        public string SystemAllocatedBlocks
        {
            get { return m_strSystemAllocatedBlocks; }
            set { m_strSystemAllocatedBlocks = value; }
        }

        public string UserAllocatedBlocks
        {
            get { return m_strUserAllocatedBlocks; }
            set { m_strUserAllocatedBlocks = value; }
        }
       
        /// <summary>
        /// BadBlockCount is text too; an empty string means it was not set, which differs from "0".
        /// </summary>
        public string BadBlockCount
        {
            get { return m_strBadBlockCount; }
            set { m_strBadBlockCount = value; }
        }
       
        /// <summary>
        /// Tier has no fixed set of values here; any string is accepted.
        /// </summary>
        public string Tier
        {
            get { return m_strTier; }
            set { m_strTier = value; }
        }
        #endregion

        //
        // Data Members
        //
        string m_strPosition = String.Empty;
        string m_strIndex = String.Empty;
        string m_strType = String.Empty;
        string m_strFolder = String.Empty;
        string m_strEnclosure = String.Empty;
        string m_strControlType = String.Empty;
        string m_strClassification = String.Empty;
        string m_strStatus = String.Empty;
        string m_strHealth = String.Empty;
        string m_strPathAlert = String.Empty;
        string m_strActualCapacity = String.Empty;
        string m_strFreeSpace = String.Empty;
        string m_strManufacturerCapacity = String.Empty;
        string m_strVendor = String.Empty;
        string m_strProduct = String.Empty;
        string m_strRevision = String.Empty;
        string m_strVendorSpec = String.Empty;
        string m_strSerialNumber = String.Empty;
        string m_strTotalBlockCount = String.Empty;
        string m_strUnallocatedBlockCount = String.Empty;
        string m_strSystemAllocatedBlocks = String.Empty;
        string m_strUserAllocatedBlocks = String.Empty;
        string m_strBadBlockCount = String.Empty;
        string m_strTier = String.Empty;
    }
}
