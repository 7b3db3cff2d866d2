/*
 * Describes one port channel: its channel number, its type, the member port names, and the member
 * interfaces as full PCFCoEInterfaceDTO objects. Both lists start empty so a parser can add
 * members at once, while the channel number and type start null and are omitted from the XML until
 * set. The switch collects these objects in its PortChannels list.
 */
namespace Torritix.Magellan.SANParserInterface
{
    #region namespace(s)

    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    #endregion

    #region class(es)

    /// <summary>  
    /// Base Class containing PortChannel info to be sent to Infoserver.  
    /// </summary> 
    [Serializable]
    public class PCFCoEPortChannel : IPCFCoEPortChannel
    {

        #region field(s)
        private string m_Channel;            
        private string m_Type;
        private List<string> m_Ports;
        private List<PCFCoEInterfaceDTO> m_oInterfaces;

        #endregion field(s)

        #region method(s)
        #region Public

        /// <summary>
        /// Constructor.
        /// </summary>
        public PCFCoEPortChannel() : 
            base()
        {
            m_oInterfaces = new List<PCFCoEInterfaceDTO>();
            m_Ports = new List<string>();
        }

        /// <summary>  
        /// Ports.
        /// </summary> 
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<string> Ports
        {
            // Ports holds names only and Interfaces holds full interface objects. Nothing here
            // keeps the two lists in step, so one can list a port that the other lacks.
            set
            {
                m_Ports = value;
            }
            get
            {
                return m_Ports;
            }
        }

        /// <summary>  
        /// Port channel number. 
        /// </summary> 
        public string PortChannel
        {
            // This is written as a PortChannel element named after the property, even though the
            // field is m_Channel; the number is kept as text.
            set
            {
                m_Channel = value;
            }
            get
            {
                return m_Channel;
            }
        }

        /// <summary>  
        /// Type.
        /// </summary> 
        public string Type
        {
            set
            {
                m_Type = value;
            }
            get
            {
                return m_Type;
            }
        }

        /// <summary>  
        /// List of interfaces.
        /// </summary> 
        [XmlArray("Interfaces")]
        [XmlArrayItem("Interface")]
        public List<PCFCoEInterfaceDTO> Interfaces
        {
            set
            {
                m_oInterfaces = value;
            }
            get
            {
                return m_oInterfaces;
            }
        }
        #endregion Public
        #endregion method(s)
    }
    #endregion class(es)

}
