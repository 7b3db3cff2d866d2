using System;
using Torritix.Magellan.SANParserInterface.Interfaces;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// XML DTO for a Windows host. (http://#IPADRESS#/magellan/restapi/16g/WindowsHosts/#WINDOWSHOST IP#/hba
    /// This class implements IWinHostHBADTO and IDTOObject interfaces.
    /// </summary>
    [Serializable()]
    public sealed class WinHostHBADTO : IWinHostHBADTO, IDTOObject
    {
        #region Data

            // List of WinHostiSCSIHBADTO objects. 
            private List<WinHostiSCSIHBADTO> m_HBACards;

        #endregion Data

            #region Properties
                /// <summary>
                ///  Implementation for IWinHostHBADTO's HBACards property. Gets/Sets HBACards i.e WinHostiSCSIHBADTO objects.  
                /// </summary>
                [XmlArray("HBACards")]
                [XmlArrayItem("HBACard")]
                public List<WinHostiSCSIHBADTO> HBACards
                {
                    get { return m_HBACards; }
                    set { m_HBACards = value; }
                }
        #endregion Properties

        #region Constructor
                /// <summary>
                /// Default constructor to create object of WinHostHBADTO
                /// </summary>
                public WinHostHBADTO()
                {
                   // Created here so HBACards serializes as an empty HBACards element when the
                   // host has no cards.
                   m_HBACards = new List<WinHostiSCSIHBADTO>();
                }
        #endregion 
    }
}
