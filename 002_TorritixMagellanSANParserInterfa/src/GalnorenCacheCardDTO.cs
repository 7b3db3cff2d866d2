/*
 * Holds a cache card's model, cache size, firmware version, service date and status as strings,
 * each starting as String.Empty so none reads as null by default.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class GalnorenCacheCardDTO : IGalnorenCacheCardDTO
    {

        #region IGalnorenCacheCardDTO Members

        public string Model
        {
            get { return m_strModel; }
            set { m_strModel = value; }
        }

        /// <summary>
        /// CacheSize is stored as text; nothing here converts it to a number or checks its format.
        /// </summary>
        public string CacheSize
        {
            get { return m_strCacheSize; }
            set { m_strCacheSize = value; }
        }

        public string FirmwareVer
        {
            get { return m_strFirmwareVer; }
            set { m_strFirmwareVer = value; }
        }

        /// <summary>
        /// ServiceDate is likewise text, not a DateTime.
        /// </summary>
        public string ServiceDate
        {
            get { return m_strServiceDate; }
            set { m_strServiceDate = value; }
        }

        public string Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }
        #endregion

        //
        // Data Members
        //
        string m_strModel = String.Empty;
        string m_strCacheSize = String.Empty;
        string m_strFirmwareVer = String.Empty;
        string m_strServiceDate = String.Empty;
        string m_strStatus = String.Empty;
    }
}
