/*
 * Gathers five lists of iSCSI adapter details: network portals, physical and logical network
 * portals, SAN iSCSI entries and VAAI device statistics. Each list starts empty in the constructor
 * and is exposed through a settable property whose attributes set the XML wrapper and item names.
 * Unlike most DTOs here, it implements only IDTOObject.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareiSCSIHBA5xCommonSectionDTO:IDTOObject
    {
        #region Data
            /// <summary>
            /// These fields have no access modifier and are therefore private; only the properties
            /// below reach them.
            /// </summary>
            List<VMWareiSCSIHBANWPortalDTO> mnetworkPortal;
            List<VMWareiSCSIHBAPhysicalNWPortalDTO> mphysicalNWPortal;
            List<VMWareiSCSIHBALogicalNWPortalDTO> mlogicalNWPortalDTO;
            List<VMWareiSCSIHBASaniSCSIDTO> msanIscsi;
            List<VMWareiSCSIHBACoreDeviceVAAIStatsDTO> mdeviceVaaiStats;

        #endregion


        #region Constructor
            /// <summary>
            /// The explicit base() call behaves the same as the implicit one; the lists are created
            /// here so Add works on a new object without a null check.
            /// </summary>
            public VMWareiSCSIHBA5xCommonSectionDTO():
            base()
            {
               mnetworkPortal=new List<VMWareiSCSIHBANWPortalDTO>();
               mphysicalNWPortal=new List<VMWareiSCSIHBAPhysicalNWPortalDTO>();
               mlogicalNWPortalDTO=new List<VMWareiSCSIHBALogicalNWPortalDTO>();
               msanIscsi = new List<VMWareiSCSIHBASaniSCSIDTO>();
               mdeviceVaaiStats = new List<VMWareiSCSIHBACoreDeviceVAAIStatsDTO>();
            }
        #endregion

        #region Properties
            [XmlArray("NWPortals")]
            [XmlArrayItem("NWPortal")]
            public List<VMWareiSCSIHBANWPortalDTO>  NwPortal
             {
                 get { return mnetworkPortal; }
                 set { mnetworkPortal= value; }
            }
            [XmlArray("PhysicalNWPortals")]
            [XmlArrayItem("PhysicalNWPortal")]
            public List<VMWareiSCSIHBAPhysicalNWPortalDTO> PhysicalNwPortal
             {
                 get { return mphysicalNWPortal; }
                 set { mphysicalNWPortal = value; }
             }
            /// <summary>
            /// These element names use the LogicalNwPortals and LogicalNwPortal spelling, which
            /// differs in case from NWPortals and PhysicalNWPortals; XML element matching is
            /// case-sensitive, so readers must use this exact case.
            /// </summary>
            [XmlArray("LogicalNwPortals")]
            [XmlArrayItem("LogicalNwPortal")]
            public List<VMWareiSCSIHBALogicalNWPortalDTO> LogicalNwPortal
             {
                 get { return mlogicalNWPortalDTO; }
                 set { mlogicalNWPortalDTO = value; }
             }
            [XmlArray("SanIscsis")]
            [XmlArrayItem("SanIscsi")]
            public List<VMWareiSCSIHBASaniSCSIDTO> SanIscsi
             {
                 get { return msanIscsi; }
                 set { msanIscsi = value; }
             }
            /// <summary>
            /// VAAI statistics serialize under VaaiStatistics and VaaiStatistic, not under the
            /// property name, which readers of the XML must match.
            /// </summary>
            [XmlArray("VaaiStatistics")]
            [XmlArrayItem("VaaiStatistic")]
            public List<VMWareiSCSIHBACoreDeviceVAAIStatsDTO> VaaiStatistics
             {
                 get { return mdeviceVaaiStats; }
                 set { mdeviceVaaiStats = value; }
             }
        #endregion
    }
}
