/*
 * Describes one function of a multifunction Broadcom port: its number and the NDIS, iSCSI, FCoE
 * and PFC status strings reported for it. Instances sit in BroadcomMultifuncPortDTO.Functions and
 * are written as <Function> elements.
 */
namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public class BroadcomFunctionDTO : IDTOObject
    {
        private string _functionNo;
        private string _ndis;
        private string _iscsi;
        private string _fcoe;
        private string _pfcStatus;

        /// <summary>
        /// All five strings start empty, so a function whose report lacks a field reads back as
        /// empty rather than null.
        /// </summary>
        public BroadcomFunctionDTO()
        {
            FunctionNo = string.Empty;	
			Ndis = string.Empty;
			iSCSI = string.Empty;
			FCoE = string.Empty;
			PFCStatus = string.Empty;
		}

        public string FunctionNo
        {
            get
            {
                return _functionNo;
            }
            set
            {
                _functionNo = value;
            }
        }

        public string Ndis
        {
            get
            {
                return _ndis;
            }
            set
            {
                _ndis = value;
            }
        }

        /// <summary>
        /// Names such as iSCSI and FCoE become the XML element names with their exact case, so
        /// renaming one changes the serialized form.
        /// </summary>
        public string iSCSI
        {
            get
            {
                return _iscsi;
            }
            set
            {
                _iscsi = value;
            }
        }

        public string FCoE
        {
            get
            {
                return _fcoe;
            }
            set
            {
                _fcoe = value;
            }
        }

        public string PFCStatus
        {
            get
            {
                return _pfcStatus;
            }
            set
            {
                _pfcStatus = value;
            }
        }
    }
}
