using System;

namespace Torritix.Magellan.SANParserInterface
{
    #region New Fibre Channel HBA Information

    /// <summary>
    /// Specific class to hold Fibre Channel HBA port information
    /// </summary>
    [Serializable]
    public sealed class FcHBAPortsDTO : IFcHBAPortsDTO, IDTOObject
    {

        #region Fields

        /// <summary>
        /// Both parts are created up front, so GeneralInformation and MediaInformation are non-null
        /// unless a caller sets them to null.
        /// </summary>
        private FcHBAPortGeneralInfoDTO m_oGeneralInformation;
        private FcHBAPortMediaInfoDTO m_oMediaInformation;

        #endregion

        #region constructor

        /// <summary>
        /// Constructor for Fibre Channel HBA port information class.
        /// Initialize the general and media information to new objects instead of null
        /// </summary>
        public FcHBAPortsDTO()
        {
            m_oGeneralInformation = new FcHBAPortGeneralInfoDTO();
            m_oMediaInformation = new FcHBAPortMediaInfoDTO();
        }

        #endregion

        #region Properties
        public FcHBAPortGeneralInfoDTO GeneralInformation
        {
            get { return m_oGeneralInformation; }
            set { m_oGeneralInformation = value; }
        }

        public FcHBAPortMediaInfoDTO MediaInformation
        {
            get { return m_oMediaInformation; }
            set { m_oMediaInformation = value; }
        }
        #endregion
    }
    #endregion
}
