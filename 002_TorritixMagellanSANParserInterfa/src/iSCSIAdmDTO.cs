/*
 * Groups one target name with the list of InterfaceAdmDTO entries found for it; the name starts as
 * "Unknown" and the list starts empty, never null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class iSCSIAdmDTO : IiSCSIAdmDTO, IDTOObject
    {
        string mstrTargetName;
        List<InterfaceAdmDTO> mInterfaceAdmDTO; 

        public iSCSIAdmDTO()
        {
            this.mstrTargetName = "Unknown";
            this.mInterfaceAdmDTO = new List<InterfaceAdmDTO>();

        }

        public string TargetName
        {
            get { return this.mstrTargetName; }
            set { this.mstrTargetName = value; }
        }

        /// <summary>
        /// XmlSerializer writes this list as an Interfaces element with one Interface element per
        /// entry, instead of names from the property and element type.
        /// </summary>
        [XmlArray("Interfaces")]
        [XmlArrayItem("Interface")]
        public List<InterfaceAdmDTO> interfaceADMDTO
        {
            get { return this.mInterfaceAdmDTO; }
            set { this.mInterfaceAdmDTO = value; }
        }

    }
}
