/*
 * Represents one member of a switch stack: a numeric id, the switches under it, one stack port
 * record and one Force10DCBDTO. The constructor leaves the id at -1 and creates an empty switch
 * list plus fresh stack port and DCB objects. Only the id therefore lacks a real value on a new
 * instance.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class Force10StackMemberDTO : IForce10StackMemberDTO, IDTOObject
    {
        /// <summary>
        /// -1 is set both here and in the constructor, so a member whose id was never assigned
        /// reads as -1.
        /// </summary>
        private int m_iStackMemberID = -1;
        private List<Force10SwitchDTO> m_Force10Switches;
        private Force10StackPortDTO m_Force10StackPorts;
        private Force10DCBDTO m_DCB;

        public Force10StackMemberDTO()
        {
            // This null is replaced two lines later, so after construction Force10Switches is an
            // empty list, not null.
            m_Force10Switches = null;
            m_iStackMemberID = -1;
            m_Force10Switches = new List<Force10SwitchDTO>();
            m_Force10StackPorts = new Force10StackPortDTO();
            m_DCB = new Force10DCBDTO();
        }

        public int StackMemberID
        {
            get { return m_iStackMemberID; }
            set { m_iStackMemberID = value; }
        }

        /// <summary>
        /// Serialized as a FORCE10SWITCHES element with FORCE10SWITCH children, in upper case
        /// unlike the other element names in these types.
        /// </summary>
        [XmlArray("FORCE10SWITCHES"),XmlArrayItem("FORCE10SWITCH")]
        public List<Force10SwitchDTO> Force10Switches
        {
            get { return m_Force10Switches; }
            set { m_Force10Switches = value; }
        }

        /// <summary>
        /// The single stack port object is written under the element name Force10StackPortInfo
        /// instead of the property name.
        /// </summary>
        [XmlElement("Force10StackPortInfo")]
        public Force10StackPortDTO Force10StackPorts
        {
            get { return m_Force10StackPorts; }
            set { m_Force10StackPorts = value; }
        }

        public Force10DCBDTO Force10DCB
        {
            get
            {
                return m_DCB;
            }
            set
            {
                m_DCB = value;
            }
        }
    }
}
