/*
 * Groups NIC data for a host into two pairs of lists plus one slot record. Each pair holds
 * interface entries (InetDTO) and driver entries (NicDriverDTO); one pair is named for non-iSCSI
 * entries and the other has no prefix. The two pairs use the same element types and differ only by
 * which list holds an entry, which the XML attributes turn into distinct element names.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class NICDTO : INICDTO, IDTOObject
    {
        /// <summary>
        /// The NonIscsi lists and their unprefixed twins hold the same types, so the compiler does
        /// not catch an entry added to the wrong list.
        /// </summary>
        List<InetDTO> m_NonIscsiInetDTO;
        List<InetDTO> mInetDTO;
        List<NicDriverDTO> m_NonIscsiNicDriver;
        List<NicDriverDTO> m_NicDriver;
        NICSlotDTO m_NICSlotDTO;
        
        /// <summary>
        /// All four lists and the slot record are created here. A new NICDTO therefore serializes
        /// with empty wrapper elements and a NICSlot whose defaults come from NICSlotDTO.
        /// </summary>
        public NICDTO()
        {
            m_NonIscsiNicDriver = new List<NicDriverDTO>();
            m_NonIscsiInetDTO = new List<InetDTO>();

            mInetDTO = new List<InetDTO>();
            m_NicDriver = new List<NicDriverDTO>();

            m_NICSlotDTO = new NICSlotDTO();
        }

        /// <summary>
        /// Entries in InetDTO are written as Initiator elements under an Initiators wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("Initiator")]
        [System.Xml.Serialization.XmlArray("Initiators")]
        public List<InetDTO> InetDTO
        {
            get
            {
                return mInetDTO;
            }
            set
            {
                mInetDTO = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItem("NonIscsiInterface")]
        [System.Xml.Serialization.XmlArray("NonIscsiInterfaces")]
        public List<InetDTO> NonIscsiInetDTO
        {
            get 
            {
                return m_NonIscsiInetDTO;
            }
            set 
            {
                m_NonIscsiInetDTO = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItem("NonIscsiNICDriver")]
        [System.Xml.Serialization.XmlArray("NonIscsiNICDrivers")]
        public List<NicDriverDTO> NonIscsiNICDriver
        {
            get 
            {
                return m_NonIscsiNicDriver;
            }
            set 
            {
                m_NonIscsiNicDriver = value;
            }
        }

        [System.Xml.Serialization.XmlArray("NICDrivers")]
        [System.Xml.Serialization.XmlArrayItem("NICDriver")]
        public List<NicDriverDTO> NICDriver
        {
            get 
            {
                return m_NicDriver;
            }
            set 
            {
                m_NicDriver = value;
            }
        }
        
        /// <summary>
        /// Written as a single NICSlot element whose name is set by the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElement("NICSlot")]
        public NICSlotDTO NICSlot
        {
            get 
            {
                return(m_NICSlotDTO);
            }
            set 
            {
                m_NICSlotDTO = value;
            }
        }
    }
}
