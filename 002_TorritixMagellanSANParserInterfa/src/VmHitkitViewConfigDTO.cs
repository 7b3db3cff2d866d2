using System;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface.Interfaces;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Implements a DTO for the /tmp/viewConnInfo.xml. This class implements interface IVmHitkitViewConfigDTO and  IDTOObject
    /// </summary>
    [Serializable()]
    public sealed class VmHitkitViewConfigDTO : IVmHitkitViewConfigDTO, IDTOObject
    {
        #region Data

            // Connection server FQDN that is running the View Management
            // Server.
            private String m_ViewHostName;

            // Admin Name
            private String m_ViewAdmin;

            // Admin Domain
            private String m_ViewDomain;

        #endregion Data

        #region Constructor
            /// <summary>
            /// Default constructor.
            /// </summary>
            public VmHitkitViewConfigDTO()
            {
                // All three default to lower-case "unknown", which differs from the "Unknown" of
                // most other classes in this namespace.
                m_ViewHostName = "unknown";
                m_ViewAdmin = "unknown";
                m_ViewDomain = "unknown";
            }
        #endregion

        #region Methods and Properties

            /// <summary>
            /// Implements ViewHostName property
            /// </summary>
            public String ViewHostName
            {
                get { return m_ViewHostName; }
                set { m_ViewHostName = value; }
            }

            /// <summary>
            /// Implements ViewAdmin property
            /// </summary>
            public String ViewAdmin
            {
                get { return m_ViewAdmin; }
                set { m_ViewAdmin = value; }
            }

            /// <summary>
            /// Implements ViewDomain property
            /// </summary>
            public String ViewDomain
            {
                get { return m_ViewDomain; }
                set { m_ViewDomain = value; }
            }

        #endregion Methods and Properties
    }
}
