/*
 * Maps one class-of-service traffic class to a traffic class group, both held as strings that
 * start as "unknown". Instances are collected in the COSTrafficClassGroup list of
 * PCEthernetDCBDTO.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    [Serializable]
    public class PCEthernetCOSTrafficClassGroupDTO : IDTOObject
    {
        #region Properties
        public String COSTrafficClass { get => cosTrafficClass; set => cosTrafficClass = value; }
        public String COSTrafficClassGroup { get => cosTrafficClassGroup; set => cosTrafficClassGroup = value; }
        #endregion
        #region Attributes
        private String cosTrafficClass;
        private String cosTrafficClassGroup;
        #endregion
        #region Constructors
        public PCEthernetCOSTrafficClassGroupDTO()
        {
            COSTrafficClass = "unknown";
            COSTrafficClassGroup = "unknown";
        }
        #endregion
    }
}
