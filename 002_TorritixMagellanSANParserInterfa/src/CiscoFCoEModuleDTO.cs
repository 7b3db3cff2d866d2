using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    ///<Object type = "FC" subType= "ConnectivityModule" >
    ///  <Property name = "PortNumber" description="Port Number" expose="true">32</Property>
    ///  <Property name = "Type" description="Module Type" expose="true">N7K-F132XP-15 1/10 Gbps Ethernet Module</Property>
    ///  <Property name = "Model" description="Model" expose="true">N7K-F132XP-15</Property>
    ///  <Property name = "Status" description="Status" expose="true">OK</Property>
    ///  <Property name = "ModuleNumber" description="Module Number" expose="true">3</Property>
    ///</Object>
    ///</summary>

    [Serializable]
    public class CiscoFCoEModuleDTO : IDTOObject
    {
        /// <summary>
        /// Minus one marks a module number or port count that was not parsed.
        /// </summary>
        public CiscoFCoEModuleDTO()
        {
            m_ModNumber = -1;
            m_PortNumbers = -1;
            m_Type = String.Empty;
            m_Model = String.Empty;
            m_Status = String.Empty;
        }

        private int m_ModNumber;
        public int ModuleNumber
        {
            get { return m_ModNumber; }
            set { m_ModNumber = value; }
        }

        /// <summary>
        /// Holds the module's port count, such as 32, although the name is PortNumbers.
        /// </summary>
        private int m_PortNumbers;
        public int PortNumbers
        {
            get { return m_PortNumbers; }
            set { m_PortNumbers = value; }
        }

        /// <summary>
        /// Stored as m_Type but exposed as ModuleType, so the XML element is ModuleType.
        /// </summary>
        private string m_Type;
        public string ModuleType
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        private string m_Model;
        public string Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }

        private string m_Status;
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
    }

}
