/*
 * Describes one entry with eleven string fields, such as NIC, MacAddress, PCI_LOC, Speed and
 * Duplex, as a sealed serializable IDTOObject. Each property only passes through to its field, so
 * the record applies no formatting or validation.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NASNalNICDTO : IDTOObject
    {
        private string m_Nic;
        private string m_MacAddress;
        private string m_PCI_LOC;
        private string m_Path;
        private string m_Stat;
        private string m_Driver;
        private string m_Speed;
        private string m_MaxSpeed;
        private string m_Flow;
        private string m_Duplex;
        private string m_Location;

        /// <summary>
        /// After this runs, all eleven properties read string.Empty. Any column a caller never sets
        /// stays empty rather than null.
        /// </summary>
        public NASNalNICDTO()
        {
            m_Nic = String.Empty;
            m_MacAddress = String.Empty;
            m_PCI_LOC = String.Empty;
            m_Path = String.Empty;
            m_Path = String.Empty;
            m_Stat = String.Empty;
            m_Driver = String.Empty;
            m_Speed = String.Empty;
            m_MaxSpeed = String.Empty;
            m_Flow = String.Empty;
            m_Duplex = String.Empty;
            m_Location = String.Empty;
        }

        #region Properties

        public string NIC
        {
            get
            {
                return m_Nic;
            }
            set
            {
                m_Nic = value;
            }
        }

        public string MacAddress
        {
            get
            {
                return m_MacAddress;
            }
            set
            {
                m_MacAddress = value;
            }
        }

        public string PCI_LOC
        {
            get
            {
                return m_PCI_LOC;
            }
            set
            {
                m_PCI_LOC = value;
            }
        }

        public string Path
        {
            get
            {
                return m_Path;
            }
            set
            {
                m_Path = value;
            }
        }

        public string Stat
        {
            get
            {
                return m_Stat;
            }
            set
            {
                m_Stat = value;
            }
        }

        public string Driver
        {
            get
            {
                return m_Driver;
            }
            set
            {
                m_Driver = value;
            }
        }

        /// <summary>
        /// Speed and MaxSpeed are both text, so comparing them needs numeric parsing first. For
        /// example, a plain string comparison puts "9000" after "10000" because '9' sorts above
        /// '1'.
        /// </summary>
        public string Speed
        {
            get
            {
                return m_Speed;
            }
            set
            {
                m_Speed = value;
            }
        }

        public string MaxSpeed
        {
            get
            {
                return m_MaxSpeed;
            }
            set
            {
                m_MaxSpeed = value;
            }
        }

        /// <summary>
        /// Flow and Duplex hold the assigned words as given, and no fixed set of values is
        /// enforced.
        /// </summary>
        public string Flow
        {
            get
            {
                return m_Flow;
            }
            set
            {
                m_Flow = value;
            }
        }
        public string Duplex
        {
            get
            {
                return m_Duplex;
            }
            set
            {
                m_Duplex = value;
            }
        }

        /// <summary>
        /// Location is separate from PCI_LOC. Each is set on its own and nothing keeps them in
        /// step.
        /// </summary>
        public string Location
        {
            get
            {
                return m_Location;
            }
            set
            {
                m_Location = value;
            }
        }
        #endregion
    }
}
