/*
 * Holds the media details reported for one Fibre Channel HBA port as six plain strings, each
 * reached through a property that reads or writes its field directly. The constructor sets every
 * field to string.Empty, so getters return text rather than null until a value is assigned.
 * FcHBAPortsDTO creates one of these as its MediaInformation.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    #region Fibre Channel HBA Port Media Information Object

    /// <summary>
    /// Specific class to hold Fibre Channel HBA port media information
    /// </summary>
    [Serializable]
    public sealed class FcHBAPortMediaInfoDTO : IFcHBAPortMediaInfoDTO, IDTOObject
    {

        #region Fields

        private string m_sVendor;
        private string m_sType;
        private string m_sPartNumber;
        private string m_sSpeed;
        private string m_sRevision;
        private string m_sSerialNumber;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor for Fibre Channel HBA port media information class.
        /// Initialize all the information to empty string instead of null
        /// </summary>
        public FcHBAPortMediaInfoDTO()
        {
            // No parsing happens here: Speed and Revision keep the exact text they are given. A
            // setter passed null stores null, which undoes the empty-string default for that
            // field.
            m_sVendor = string.Empty;
            m_sType = string.Empty;
            m_sPartNumber = string.Empty;
            m_sSpeed = string.Empty;
            m_sRevision = string.Empty;
            m_sSerialNumber = string.Empty;
        }

        #endregion


        #region Properties 

        public string Vendor
        {
            get { return m_sVendor; }
            set { m_sVendor = value; }
        }

        public string Type
        {
            get { return m_sType; }
            set { m_sType = value; }
        }

        public string PartNumber
        {
            get { return m_sPartNumber; }
            set { m_sPartNumber = value; }
        }

        public string Speed
        {
            get { return m_sSpeed; }
            set { m_sSpeed = value; }
        }

        public string Revision
        {
            get { return m_sRevision; }
            set { m_sRevision = value; }
        }

        public string SerialNumber
        {
            get { return m_sSerialNumber; }
            set { m_sSerialNumber = value; }
        }

        #endregion
    }

    #endregion
}
