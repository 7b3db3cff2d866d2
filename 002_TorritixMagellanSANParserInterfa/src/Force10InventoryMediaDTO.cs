/*
 * Records one media entry for a slot and port as six strings, with the properties mapped onto
 * private fields of different names; for example, MediaType reads the field Type and MediaName
 * reads Media.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10InventoryMediaDTO : IDTOObject
    {
        private const String NotPresent = "Not Present";
        private const String NotAvail = "Not Available";

        private String Slot;
        private String Port;
        private String Type;
        private String Media;
        private String SerialNo;
        private String F10Qualified;

        /// <summary>
        /// Slot and media name start as "Not Present" and the other four as "Not Available", both
        /// taken from the private constants, so the two kinds of default can be told apart by their
        /// text.
        /// </summary>
        public Force10InventoryMediaDTO()
        {
            Slot = NotPresent;
            Port = NotAvail;
            Type = NotAvail;
            Media = NotPresent;
            SerialNo = NotAvail;
            F10Qualified = NotAvail;
        }

        public String SlotNo
        {
            get { return Slot; }
            set { Slot = value; }
        }

        public String PortNo
        {
            get { return Port; }
            set { Port = value; }
        }

        public String MediaType
        {
            get { return Type; }
            set { Type = value; }
        }

        public String MediaName
        {
            get { return Media; }
            set { Media = value; }
        }

        public String SerialNumber
        {
            get { return SerialNo; }
            set { SerialNo = value; }
        }

        public String Force10Qualified
        {
            get { return F10Qualified; }
            set { F10Qualified = value; }
        }
    }
}
