/*
 * Holds one switch blade's identity, network settings, fabric and domain IDs, two timeout values,
 * and lists of login server entries and ports. The constructor sets every int to -1, every string
 * to "unknown" and both lists to new empty lists. Every property reads or writes its field
 * unchanged. Data enters through the setters and leaves through the getters or serialization; no
 * member depends on another or needs a call order.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class SwitchBladeDTO : ISwitchBladeDTO, IDTOObject
    {
        /// <summary>
        /// Integer fields start at -1 in the constructor as the not-read value, which keeps them
        /// apart from a real ID of 0.
        /// </summary>
        private int m_iFabricID;
        private string m_strDescription;
        /// <summary>
        /// The model is an int here, while the storage processor record keeps its model as a
        /// string, so copying between the two needs a conversion.
        /// </summary>
        private int m_iModel;
        private string m_strChassisSerialNumber;
        private string m_strTimeStamp;
        private string m_strServiceTag;
        private string m_strContact;
        private string m_strLocation;
        private string m_strIPAddress;
        private string m_strSubnetMask;
        private string m_strGatewayAddress;
        private string m_strState;
        /// <summary>
        /// The two timeout values are plain ints with no unit or range check. They hold whatever
        /// the filling code supplies, and -1 until then.
        /// </summary>
        private int m_iRATOV;
        private int m_iEDTOV;
        private string m_strInteropMode;
        private string m_strName;
        private string m_strWWN;
        private string m_strKernalOS;
        private int m_iDomainID;
        private string m_strFabricOS;
        private List<SwitchBladeLoginServerDTO> m_oSwitchBladeLoginServers;
        private List<SwitchBladePortDTO> m_oSwitchBladePorts;

        #region ISwitchBladeDTO Members
        public SwitchBladeDTO()
        {
            m_iFabricID = -1;
            m_iDomainID = -1;            
            m_iEDTOV = -1;            
            m_iModel = -1;            
            m_iRATOV = -1;
            // Both lists start empty, so callers can add entries at once. A blade with no logins
            // or ports still serializes them as empty elements.
            m_oSwitchBladeLoginServers = new List<SwitchBladeLoginServerDTO>();
            m_oSwitchBladePorts = new List<SwitchBladePortDTO>();
            m_strChassisSerialNumber = "unknown";
            m_strContact = "unknown";
            m_strDescription = "unknown";
            m_strFabricOS = "unknown";
            m_strGatewayAddress = "unknown";
            m_strInteropMode = "unknown";
            m_strIPAddress = "unknown";
            m_strKernalOS = "unknown";
            m_strLocation = "unknown";
            m_strName = "unknown";            
            m_strServiceTag = "unknown";            
            m_strState = "unknown";            
            m_strSubnetMask = "unknown";            
            m_strTimeStamp = "unknown";            
            m_strWWN = "unknown";            
        }

        public int DomainID
        {
            get { return m_iDomainID; }
            set { m_iDomainID = value; }
        }

        public int FabricID
        {
            get { return m_iFabricID; }
            set { m_iFabricID = value; }
        }

        public int EDTOV
        {
            get { return m_iEDTOV; }
            set { m_iEDTOV = value; }
        }

        public int Model
        {
            get { return m_iModel; }
            set { m_iModel = value; }
        }

        public int RATOV
        {
            get { return m_iRATOV; }
            set { m_iRATOV = value; }
        }

        /// <summary>
        /// With no XmlArray attributes, XmlSerializer names the wrapper after this property and
        /// each entry after its type, SwitchBladeLoginServerDTO. Renaming either one changes the
        /// XML.
        /// </summary>
        public List<SwitchBladeLoginServerDTO> SwitchBladeLoginServers
        {
            get { return m_oSwitchBladeLoginServers; }
            set { m_oSwitchBladeLoginServers = value; }
        }


        /// <summary>
        /// The getter returns the stored list itself, and assigning null through the setter leaves
        /// the blade with no port list.
        /// </summary>
        public List<SwitchBladePortDTO> SwitchBladePorts
        {
            get { return m_oSwitchBladePorts; }
            set { m_oSwitchBladePorts = value; }
        }

        public string ChassisSerialNumber
        {
            get { return m_strChassisSerialNumber; }
            set { m_strChassisSerialNumber = value; }
        }

        public string Contact
        {
            get { return m_strContact; }
            set { m_strContact = value; }
        }

        public string Description
        {
            get { return m_strDescription; }
            set { m_strDescription = value; }
        }
        
        public string FabricOS
        {
            get { return m_strFabricOS; }
            set { m_strFabricOS = value; }
        }

        public string GatewayAddress
        {
            get { return m_strGatewayAddress; }
            set { m_strGatewayAddress = value; }
        }

        public string InteropMode
        {
            get { return m_strInteropMode; }
            set { m_strInteropMode = value; }
        }

        public string IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }

        public string KernalOS
        {
            get { return m_strKernalOS; }
            set { m_strKernalOS = value; }
        }

        public string Location
        {
            get { return m_strLocation; }
            set { m_strLocation = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public string ServiceTag
        {
            get { return m_strServiceTag; }
            set { m_strServiceTag = value; }
        }
        
        public string State
        {
            get { return m_strState; }
            set { m_strState = value; }
        }

        public string SubnetMask
        {
            get { return m_strSubnetMask; }
            set { m_strSubnetMask = value; }
        }

        /// <summary>
        /// The time stamp is kept as raw text and never parsed here, so it sorts and compares as a
        /// string.
        /// </summary>
        public string TimeStamp
        {
            get { return m_strTimeStamp; }
            set { m_strTimeStamp = value; }
        }

        /// <summary>
        /// The WWN is free text with no format check; like the other strings, it reads "unknown"
        /// until set.
        /// </summary>
        public string WWN
        {
            get { return m_strWWN; }
            set { m_strWWN = value; }
        }
        #endregion
    }
}
