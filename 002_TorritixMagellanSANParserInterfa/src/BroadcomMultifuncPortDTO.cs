/*
 * Represents one port of a Broadcom adapter by its BDF and port strings and ties together the
 * per-port pieces: a card manufacturer record, a DCBX record and the list of functions on the
 * port. It is the item type of BroadcomAdapterDTO.AdapterPorts, written as <Port>.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public class BroadcomMultifuncPortDTO : IDTOObject
    {
        private string _bdf;
        private string _port;
        private CardManufacturerDTO _cardManufacturer;
        private BroadcomDCBXDTO _dcbxInfo;
        private List<BroadcomFunctionDTO> _functions;

        /// <summary>
        /// The constructor builds fresh child objects for each port, so DCBXInfo and
        /// CardManufacturer can be filled in place right after construction without a null check,
        /// and no two ports share them.
        /// </summary>
        public BroadcomMultifuncPortDTO()
        {
            BDF = string.Empty;
            Port = string.Empty;
            DCBXInfo = new BroadcomDCBXDTO();
            CardManufacturer = new CardManufacturerDTO();
            Functions = new List<BroadcomFunctionDTO>();
        }

        /// <summary>
        /// BDF stays a raw string. Nothing here splits or validates it.
        /// </summary>
        public string BDF
        {
            get
            {
                return _bdf;
            }
            set
            {
                _bdf = value;
            }
        }

        public string Port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
            }
        }

        public CardManufacturerDTO CardManufacturer
        {
            get
            {
                return _cardManufacturer;
            }
            set
            {
                _cardManufacturer = value;
            }
        }

        public BroadcomDCBXDTO DCBXInfo
        {
            get
            {
                return _dcbxInfo;
            }
            set
            {
                _dcbxInfo = value;
            }
        }
        /// <summary>
        /// Gets or sets the functions
        /// </summary>
        [XmlArray("Functions")]
        [XmlArrayItem("Function")]
        public List<BroadcomFunctionDTO> Functions
        {
            // Functions are written as <Functions><Function>…</Function></Functions>. The getter
            // returns the live list that callers append to.
            get
            {
                return _functions;
            }
            set
            {
                _functions = value;
            }
        }}
}
