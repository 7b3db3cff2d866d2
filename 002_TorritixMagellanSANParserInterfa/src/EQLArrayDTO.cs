/*
 * Wraps a list of EQLGroupDTO entries. The list starts empty and, under XmlSerializer, is written
 * as a <Groups> element holding one <Group> per entry. The getter returns the stored list itself.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class EQLArrayDTO : IEQLArrayDTO, IDTOObject
    {
        #region Private Variables
        private List<EQLGroupDTO> mGroups;
        #endregion

        #region Constructors
        public EQLArrayDTO()
        {
            this.mGroups = new List<EQLGroupDTO>();
        }
        #endregion constructors

        #region Public Properties

        [XmlArray("Groups"), XmlArrayItem("Group")]
        public List<EQLGroupDTO> Groups
        {
            get { return this.mGroups; }
            set { this.mGroups = value; }
        }
        #endregion
    }
}
