/*
 * Pairs a string attribute value with a changed flag. The one-argument constructor starts the flag
 * false, and writing Value always marks it true.
 */
namespace StorageCenterAPI
{
    public class AttributeValue
    {
        private string attrValue;
        private bool changed;

        public AttributeValue(string iValue) : this(iValue, false) { }

        public AttributeValue(string iValue, bool isDirty)
        {
            this.attrValue = iValue;
            this.changed = isDirty;
        }

        public string Value {
            get { return this.attrValue; }
            // Marks the value changed even when the new value equals the old one. Only the
            // HasChanged setter can clear the flag again.
            set { this.attrValue = value;
                  this.changed = true; }
        }

        public bool HasChanged {
            get { return this.changed; }
            set { this.changed = value; }
        }
    }
}
