/*
 * Describes one path to a target by runtime name, LUN, adapter, preferred flag and status. There
 * is no constructor, so every field stays null until it is set. Preferred and Status rewrite their
 * input into fixed words; the other setters store values as given.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VmTargetPathDTO : IVmTargetPathDTO
    {
        private string runtimeName;
        private string lun;
        private string adapter;
        private string preferred;
        private string status;

        public string RuntimeName 
        { 
            get { return runtimeName; } 
            set { runtimeName = value; } 
        }

        public string LUN 
        { 
            get { return lun; } 
            set { lun =value; } 
        }

        public string Adapter 
        {
            get { return adapter; } 
            set { adapter = value; } 
        }

        public string Preferred 
        {
            get { return preferred; }
            // Matching ignores case: "yes" or "true" gives "Yes", "no" or "false" gives "No", and
            // anything else, including null, gives "NA".
            set { if (string.Compare(value, "yes", true) == 0 || string.Compare(value, "true", true) == 0) preferred = "Yes";
            else if (string.Compare(value, "no", true) == 0 || string.Compare(value, "false", true) == 0) preferred = "No"; else preferred = "NA"; }
        }

        public string Status 
        { 
            get { return status; }
            // Matching ignores case: "active" or "true" becomes "Active", and "disabled" or
            // "false" becomes "Inactive". Any other text, such as "dead", is kept as given, unlike
            // Preferred, which falls back to "NA".
            set { if (string.Compare(value, "active", true) == 0 || string.Compare(value, "true", true) == 0)
                  status = "Active"; else if (string.Compare(value, "disabled", true) == 0 || string.Compare(value, "false", true) == 0) status = "Inactive";
            else status = value;}
        }
    }
}
