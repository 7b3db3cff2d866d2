/*
 * Holds one row of label, address, allocation, status and details strings as a sealed serializable
 * IDTOObject record. The constructor sets every field to string.Empty, so properties that are
 * never filled read as empty rather than null.
 */
using System;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NASNALStateDTO : IDTOObject
    {
        private string m_Label;
        private string m_Address;
        private string m_Allocation;
        private string m_Status;
        private string m_Details;

        public NASNALStateDTO()
        {
            m_Label = String.Empty;
            m_Address = String.Empty;
            m_Allocation = String.Empty;
            m_Status = String.Empty;
            m_Details = String.Empty;
        }

        #region Properties

        public string Label
        {
            get
            {
                return m_Label;
            }
            set
            {
                m_Label = value;
            }
        }
        public string Address
        {
            get
            {
                return m_Address;
            }
            set
            {
                m_Address = value;
            }
        }

        /// <summary>
        /// Allocation is free text that nothing here converts to a number, so any sums or
        /// comparisons must parse it first.
        /// </summary>
        public string Allocation
        {
            get
            {
                return m_Allocation;
            }
            set
            {
                m_Allocation = value;
            }
        }

        public string Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        /// <summary>
        /// Like the other fields, Details stores the assigned string as it is, with no trimming or
        /// length limit.
        /// </summary>
        public string Details
        {
            get
            {
                return m_Details;
            }
            set
            {
                m_Details = value;
            }
        }

        #endregion
    }
}
