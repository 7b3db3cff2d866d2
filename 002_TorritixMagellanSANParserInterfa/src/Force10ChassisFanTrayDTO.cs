using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region Force10ChassisFanTrayDTO

    /// <summary>
    /// Holds one fan tray and its fans. Every scalar defaults to "Not Available" and the fan list
    /// starts empty.
    /// </summary>
    public class Force10ChassisFanTrayDTO : IDTOObject
    {
        #region Private Data Members
        
        ///<summary>Fan Tray Number</summary>
        private string m_TrayNumber;

        ///<summary>status of fan tray</summary>
        private string m_Status;

        ///<summary>Temperature of the fan tray</summary>
        private string m_Temperature;

        ///<summary>The speed of the fan tray</summary>
        private string m_Speed;

        ///<summary>List of fans in the fan tray</summary>
        private List<ChassisFanDTO> m_Fans;
        #endregion 

        #region Constructor

        ///<summary>Empty Fan tray constructor.</summary>
        public Force10ChassisFanTrayDTO()
        {
            m_TrayNumber = "Not Available";
            m_Status = "Not Available";
            m_Temperature = "Not Available";
            m_Speed = "Not Available";
            // Created here so fans can be added without a null check; it serializes as a Fans
            // element holding Fan items.
            m_Fans = new List<ChassisFanDTO>();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Tray Number
        /// </summary>
        public string TrayNumber
        {
            get { return m_TrayNumber; }
            set { m_TrayNumber = value; }
        }

        /// <summary>
        /// Status
        /// </summary>
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// Temperature
        /// </summary>
        public string Temperature
        {
            // Temperature and speed are raw text with no unit conversion applied here.
            get { return m_Temperature; }
            set { m_Temperature = value; }
        }

        /// <summary>
        /// Speed
        /// </summary>
        public string Speed
        {
            get { return m_Speed; }
            set { m_Speed = value; }
        }

        /// <summary>
        /// Fans collection.
        /// </summary>
        [XmlArrayItem("Fan")]
        [XmlArray("Fans")]
        public List<ChassisFanDTO> Fans
        {
            get { return m_Fans; }
            set { m_Fans = value; }
        }
        #endregion
    }

    #endregion
}
