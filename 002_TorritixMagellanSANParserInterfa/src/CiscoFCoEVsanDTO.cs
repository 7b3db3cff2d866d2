using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    ///<Object type="FC" subType="VSAN" expose="false">
    ///  <Property name="VSANID" description="VSAN ID" expose="true">100</Property>
    ///  <Property name="Name" description="Name" expose="true">vsan100</Property>
    ///  <Property name="State" description="State" expose="true">active</Property>
    ///  <Property name="InteroperabilityMode" description="Interoperability Mode" expose="true">Disabled</Property>
    ///  <Property name="LoadBalancing" description="Load Balancing" expose="true">src-id/dst-id/oxid</Property>
    ///  <Property name="OperState" description="Oper State" expose="true">up</Property>
    ///  <Array name="Interfaces">
    ///    <!--
    ///    ### ONLY present for Signature object. ###
    ///    <Property name="Port" description="Port" bulk="true">Eth100/1/1</Property>
    ///    -->
    ///    <Object name="Interface">
    ///      <Property name="Port" description="Port" expose="true">Eth100/1/1</Property>
    ///      <Property name="AdminMode" description="Admin Mode" expose="true">FCF</Property>
    ///      <Property name="AdminTrunkMode" description="Admin Trunk Mode" expose="true">auto</Property>
    ///      <Property name="VSANID" description="VSAN ID" expose="true">2139</Property>
    ///      <Property name="FCID" description="FCID" expose="true">0x490300</Property>
    ///      <Property name="WWN" description="PWWN" expose="true">27:08:00:de:fb:da:b0:3f</Property>
    ///      <Property name="Status" description="Status" expose="true">up</Property>
    ///      <Property name="FieldSize" description="Field Size" expose="true">2048</Property>
    ///      <Property name="OperSpeed" description="Oper Speed" expose="true">9</Property>
    ///    </Object>
    ///  </Array>
    ///</Object>
    ///</summary>

    [Serializable]
    public class CiscoFCoEVSanDTO: IDTOObject
    {
        // Attribute related to the OBJECT

        private int m_iVSanID = -1;
        /// <summary>
        /// Strings start empty through their initializers, and the VSAN ID starts at minus one to
        /// mark it as not parsed.
        /// </summary>
        private string m_strName = string.Empty;
        private string m_strState = string.Empty;
        private string m_strInterOperabilityMode = string.Empty;
        private string m_strLoadBalancing = string.Empty;
        private string m_strOperState = string.Empty;

        /// <summary>
        /// Property [INT] VSANID
        /// </summary>
        public int VSanID
        {
            get
            {
                return m_iVSanID;
            }

            set
            {
                m_iVSanID = value;
            }
        }

        /// <summary>
        /// Property [String] Name
        /// </summary>
        public string Name
        {
            get
            {
                return m_strName;
            }

            set
            {
                m_strName = value;
            }
        }

        /// <summary>
        /// Property [String] State
        /// </summary>
        public string State
        {
            get
            {
                return m_strState;
            }

            set
            {
                m_strState = value;
            }
        }

        /// <summary>
        /// Property [String] InterOperabilityMode
        /// </summary>
        public string InterOperabilityMode
        {
            get
            {
                return m_strInterOperabilityMode;
            }

            set
            {
                m_strInterOperabilityMode = value;
            }
        }

        /// <summary>
        /// Property [String] LoadBalancing
        /// </summary>
        public string LoadBalancing
        {
            get
            {
                return m_strLoadBalancing;
            }

            set
            {
                m_strLoadBalancing = value;
            }
        }

        /// <summary>
        /// Property [String] OperState
        /// </summary>
        public string OperState
        {
            get
            {
                return m_strOperState;
            }

            set
            {
                m_strOperState = value;
            }
        }


        /// <summary>
        /// The interface list is created in the constructor below rather than at the field, unlike
        /// the other fields.
        /// </summary>
        private List<CiscoFCoEVSanInterfaceDTO> m_lstVSanInterfaces;
        /// <summary>
        /// Written as Interfaces and Interface, matching the sample, while the C# property is
        /// VSanInterfaces.
        /// </summary>
        [System.Xml.Serialization.XmlArray("Interfaces")]
        [System.Xml.Serialization.XmlArrayItem("Interface")]
        public List<CiscoFCoEVSanInterfaceDTO> VSanInterfaces
        {
            get { return m_lstVSanInterfaces; }
            set { m_lstVSanInterfaces = value; }
        }

        /// <summary>
        /// Makes sure the interface list exists, so a VSAN with no interfaces serializes an empty
        /// array.
        /// </summary>
        public CiscoFCoEVSanDTO()
        {
            m_lstVSanInterfaces = new List<CiscoFCoEVSanInterfaceDTO>();
        }
    }

    ///<Object type="FC" subType="VSAN" expose="false">
    ///  <Property name="VSANID" description="VSAN ID" expose="true">100</Property>
    ///  <Property name="Name" description="Name" expose="true">vsan100</Property>
    ///  <Property name="State" description="State" expose="true">active</Property>
    ///  <Property name="InteroperabilityMode" description="Interoperability Mode" expose="true">Disabled</Property>
    ///  <Property name="LoadBalancing" description="Load Balancing" expose="true">src-id/dst-id/oxid</Property>
    ///  <Property name="OperState" description="Oper State" expose="true">up</Property>
    ///  <Array name="Interfaces">
    ///    <!--
    ///    ### ONLY present for Signature object. ###
    ///    <Property name="Port" description="Port" bulk="true">Eth100/1/1</Property>
    ///    -->
    ///    <Object name="Interface">
    ///      <Property name="Port" description="Port" expose="true">Eth100/1/1</Property>
    ///      <Property name="AdminMode" description="Admin Mode" expose="true">FCF</Property>
    ///      <Property name="AdminTrunkMode" description="Admin Trunk Mode" expose="true">auto</Property>
    ///      <Property name="VSANID" description="VSAN ID" expose="true">2139</Property>
    ///      <Property name="FCID" description="FCID" expose="true">0x490300</Property>
    ///      <Property name="WWN" description="PWWN" expose="true">27:08:00:de:fb:da:b0:3f</Property>
    ///      <Property name="Status" description="Status" expose="true">up</Property>
    ///      <Property name="FieldSize" description="Field Size" expose="true">2048</Property>
    ///      <Property name="OperSpeed" description="Oper Speed" expose="true">9</Property>
    ///    </Object>
    ///  </Array>
    ///</Object>
    ///</summary>
    // INTERFACE VSANS
    [Serializable]
    public class CiscoFCoEVSanInterfaceDTO : IDTOObject
    {
        // Attributes related to the NODE
        private string m_strPort  = string.Empty;
        /// <summary>
        /// Minus one marks a VSAN ID that was not parsed; this ID can differ from the owning VSAN's
        /// ID, as the sample shows with 2139 under VSAN 100.
        /// </summary>
        private int m_iVSanID  = -1;
        private string m_strAdminMode  = string.Empty;
        private string m_strAdminTrunkMode  = string.Empty;
        /// <summary>
        /// FCID and WWN are kept as text as read, for example 0x490300 and a colon separated WWN,
        /// and are not checked for format.
        /// </summary>
        private string m_strFCID  = string.Empty;
        private string m_strWWN  = string.Empty;
        private string m_strStatus  = string.Empty;
        /// <summary>
        /// Field size is kept as text even though the sample shows a number such as 2048.
        /// </summary>
        private string m_strFieldSize  = string.Empty;
        /// <summary>
        /// Minus one marks an operating speed that was not parsed.
        /// </summary>
        private int m_iOperSpeed  = -1;

        /// <summary>
        /// Property [String] Port
        /// </summary>
        public string Port
        {
            get
            {
                return m_strPort;
            }

            set
            {
                m_strPort = value;
            }
        }

        /// <summary>
        /// Property [INT] VSANID
        /// </summary>
        public int VSanID
        {
            get
            {
                return m_iVSanID;
            }

            set
            {
                m_iVSanID = value;
            }
        }

        /// <summary>
        /// Property [String] AdminMode
        /// </summary>
        public string AdminMode
        {
            get
            {
                return m_strAdminMode;
            }

            set
            {
                m_strAdminMode = value;
            }
        }

        /// <summary>
        /// Property [String] AdminTrunkMode
        /// </summary>
        public string AdminTrunkMode
        {
            get
            {
                return m_strAdminTrunkMode;
            }

            set
            {
                m_strAdminTrunkMode = value;
            }
        }

        /// <summary>
        /// Property [String] FCID
        /// </summary>
        public string FCID
        {
            get
            {
                return m_strFCID;
            }

            set
            {
                m_strFCID = value;
            }
        }

        /// <summary>
        /// Property [String] WWN
        /// </summary>
        public string WWN
        {
            get
            {
                return m_strWWN;
            }

            set
            {
                m_strWWN = value;
            }
        }

        /// <summary>
        /// Property [String] Status
        /// </summary>
        public string Status
        {
            get
            {
                return m_strStatus;
            }

            set
            {
                m_strStatus = value;
            }
        }

        /// <summary>
        /// Property [String] FieldSize
        /// </summary>
        public string FieldSize
        {
            get
            {
                return m_strFieldSize;
            }

            set
            {
                m_strFieldSize = value;
            }
        }

        /// <summary>
        /// Property [INT] OperSpeed
        /// </summary>
        public int OperSpeed
        {
            get
            {
                return m_iOperSpeed;
            }

            set
            {
                m_iOperSpeed = value;
            }
        }
    }
}
