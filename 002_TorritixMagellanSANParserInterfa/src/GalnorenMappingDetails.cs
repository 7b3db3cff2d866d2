/*
 * Holds one mapping entry as six strings. It is the element type shared by the server and volume
 * mapping classes, so a change here alters both of their XML forms.
 */
using System;


namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenMappingDetails : IGalnorenMappingDetails, IDTOObject
    {
        private String m_strStatus = String.Empty;
        private String m_strType = String.Empty;
        private String m_strServerPort = String.Empty;
        private String m_strControllerPort = String.Empty;
        /// <summary>
        /// LUN and ReadOnly stay as reported text. A LUN of 0 is stored as the string 0, which
        /// differs from the String.Empty an unset entry returns. To detect a missing value, callers
        /// compare against the empty string, not against zero.
        /// </summary>
        private String m_strLUN = String.Empty;
        private String m_strReadOnly = String.Empty;

        public String Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        public String Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        public String ServerPort
        {
            get { return m_strServerPort; }
            set { m_strServerPort = value; }
        }

        public String ControllerPort
        {
            get { return m_strControllerPort; }
            set { m_strControllerPort = value; }
        }

        public String LUN
        {
            get { return m_strLUN; }
            set { m_strLUN = value; }
        }

        public String ReadOnly
        {
            get { return m_strReadOnly; }
            set { m_strReadOnly = value; }
        }
    }
}
