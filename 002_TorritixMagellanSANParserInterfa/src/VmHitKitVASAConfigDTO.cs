using System;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface.Interfaces;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Implements a DTO for the /tmp/VASAProviderInfo.xml. This class implements interface IVmHitKitVASAConfigDTO and  IDTOObject
    /// </summary>
    [Serializable()]
    public sealed class VmHitKitVASAConfigDTO : IVmHitKitVASAConfigDTO, IDTOObject
    {
        #region Data

            // User name
            private String m_UserName;

        #endregion Data

        #region Constructor
            /// <summary>
            /// Default constructor.
            /// </summary>
            public VmHitKitVASAConfigDTO()
            {
                // Lower-case "unknown" here, unlike the "Unknown" used elsewhere, so an exact-case
                // comparison has to allow for both.
                m_UserName = "unknown";
            }
        #endregion

        #region Methods and Properties

            /// <summary>
            /// Implmentes IVmHitKitVASAConfigDTO property
            /// </summary>
            public String UserName
            {
                get { return m_UserName; }
                set { m_UserName = value; }
            }

        #endregion Methods and Properties
    }
}
