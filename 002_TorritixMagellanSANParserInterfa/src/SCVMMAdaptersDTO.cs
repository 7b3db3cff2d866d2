/*
 * Holds one adapter's details as eight auto-properties, all text. The constructor sets each to
 * string.Empty so that none starts as null. The class implements only IDTOObject, with no contract
 * of its own.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class SCVMMAdaptersDTO : IDTOObject
    {
        #region Constructor
        public SCVMMAdaptersDTO()
        {
            Name = string.Empty;
            // IPAddressesList and LogicalNetworkList are single strings, not collections, and
            // nothing here splits or joins entries within them.
            IPAddressesList = string.Empty;
            MacAddress = string.Empty;
            ConnectionState = string.Empty;
            ConnectionName = string.Empty;
            MaxBandwidth = string.Empty;
            LogicalNetworkList = string.Empty;
            VMHost = string.Empty;
        }
        #endregion

        #region Properties
        public string Name { get; set; }
        public string IPAddressesList { get; set; }
        public string MacAddress { get; set; }
        public string ConnectionState { get; set; }
        public string ConnectionName { get; set; }
        public string MaxBandwidth { get; set; }
        public string LogicalNetworkList { get; set; }
        public string VMHost { get; set; }
        #endregion
    }
}
