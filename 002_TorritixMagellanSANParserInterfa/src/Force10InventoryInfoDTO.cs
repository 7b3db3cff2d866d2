/*
 * Holds one inventory row as unit, type and part number strings, each set to "unknown" through its
 * property in the constructor; the setters store any value, null included, without checks.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10InventoryInfoDTO : IDTOObject
    {
        private String mUnit;
        private String mType;
        private String mPartNumber;

        public Force10InventoryInfoDTO()
        {
            Unit = "unknown";
            Type = "unknown";
            PartNumber = "unknown";
        }

        public String Unit
        {
            get { return mUnit; }
            set { mUnit = value; }
        }

        public String Type
        {
            get { return mType; }
            set { mType = value; }
        }

        public String PartNumber
        {
            get { return mPartNumber; }
            set { mPartNumber = value; }
        }

    }
}
