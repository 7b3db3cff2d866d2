using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// DDisksDTO represents the DDisks Class, having Data Transfer Methods defined.
    /// </summary>
    [Serializable]
    public sealed class DDisksDTO
        : IDDisksDTO, IDTOObject
    {
        /// <summary>
        /// DDisksDTO Constructor.
        /// Initializes the private variables to the default values.
        /// </summary>
        public DDisksDTO()
        {
            // -1 marks a bus, enclosure or slot that was not reported, so a real position of 0
            // stays distinct from a missing one.
            m_strName = "Unknown";
            m_intBus = -1;
            m_intEnclosure = -1;
            m_intSlot = -1;
        }

        /// <summary>
        /// Gets/ Sets the property Name of the DDisksDTO Class.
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
        /// Gets/ Sets the property Bus of the DDisksDTO Class.
        /// </summary>
        public int Bus
        {
            get
            {
                return m_intBus;
            }
            set
            {
                m_intBus = value;
            }
        }

        /// <summary>
        /// Gets/ Sets the property Enclosure of the DDisksDTO Class.
        /// </summary>
        public int Enclosure
        {
            get
            {
                return m_intEnclosure;
            }
            set
            {
                m_intEnclosure = value;
            }
        }

        /// <summary>
        /// Gets/ Sets the property Slot of the DDisksDTO Class.
        /// </summary>
        public int Slot
        {
            get
            {
                return m_intSlot;
            }
            set
            {
                m_intSlot = value;
            }
        }

        private string m_strName;
        private int m_intBus;
        private int m_intEnclosure;
        private int m_intSlot;
    }
}
