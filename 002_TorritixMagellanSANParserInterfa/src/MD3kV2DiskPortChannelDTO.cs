using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This class implements all the functionalities required to define the attributes of a Disk PortChannel- Foundation for MD Series
    /// </summary>
    [Serializable]
    public sealed class MD3kV2DiskPortChannelDTO : IMD3kV2DiskPortChannelDTO, IDTOObject
    {

        #region Private Members

        /// <summary>
        /// Port and channel use -1 as "not read", which keeps them distinct from real ids starting
        /// at 0.
        /// </summary>
        private int m_iPortID;
        private int m_iChannelID;

        #endregion
 
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MD3kV2DiskPortChannelDTO()
        {
            // A connection left at -1 was created but never filled from the data.
            m_iPortID = -1;
            m_iChannelID = -1;
        }

        #endregion

        #region IMD3kV2DiskPortChannelDTO implementation

        /// <summary>
        /// Gets/Sets  the Port id the disk is connected to
        /// </summary>
        public int PortID
        {
            get
            {
                return m_iPortID;
            }
            // The value is stored unchecked, so negative or duplicate ids are kept as given.
            set
            {
                m_iPortID = value;
            }
        }

        /// <summary>
        /// Gets/Sets  the disk channel id
        /// </summary>
        public int ChannelID
        {
            get
            {
                return m_iChannelID;
            }
            set
            {
                m_iChannelID = value;
            }
        }

        #endregion
    }
}
