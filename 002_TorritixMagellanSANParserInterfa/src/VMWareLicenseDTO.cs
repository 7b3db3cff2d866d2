/*
 * Groups license name/value items under a single ID. The constructor sets the ID to "Unknown" and
 * creates an empty item list, so items can be added at once without a null check.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareLicenseDTO : IVMWareLicenseDTO, IDTOObject
    {
        #region Data

        // list of VMWareLicense items
        private List<VMWareLicenseItemDTO> m_oVMWareLicenseItems;

        // ID
        private String m_strID;


        #endregion

        #region Constructor
        public VMWareLicenseDTO()
        {
            m_strID = "Unknown";
            m_oVMWareLicenseItems = new List<VMWareLicenseItemDTO>();
        }
        #endregion

        #region Properties

        // Gets/Sets ID
        public String ID
        {
            get { return m_strID; }
            set { m_strID = value; }
        }


        /// <summary>
        /// Serialized as a VMWareLicenseItems element holding one VMWareLicenseItem element per
        /// entry; assigning null replaces the list, and a later Add on it throws.
        /// </summary>
        [XmlArray("VMWareLicenseItems")]
        [XmlArrayItem("VMWareLicenseItem")]
        public List<VMWareLicenseItemDTO> VMWareLicenseItems
        {
            get { return m_oVMWareLicenseItems; }
            set { m_oVMWareLicenseItems = value; }
        }

        #endregion
    }
}
