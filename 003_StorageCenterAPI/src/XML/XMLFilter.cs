/*
 * Holds one attribute, value and comparison that XMLCmd.ToString writes into the <filter> section
 * of a command. The numeric constructors convert their value to text. RegexString turns the
 * comparison enum value into the text sent in <Comparison>.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace StorageCenterAPI.XML
{
    public class XMLFilter
    {
        private string attribute;

        private string attributeValue;
        
        private RegExEnum regex;

        public string Attribute
        {
            get
            {
                return attribute;
            }
            // The setters are protected, so outside code can only set these values through a
            // constructor.
            protected set
            {
                attribute = value;
            }
        }

        public string Value
        {
            get
            {
                return attributeValue;
            }
            protected set
            {
                attributeValue = value;
            }
        }

        public RegExEnum Regex
        {
            get
            {
                return regex;
            }
            protected set
            {
                regex = value;
            }
        }

        /// <summary>
        /// Looks up the enum member by name through reflection and returns its DescriptionAttribute
        /// text. It falls back to the enum's ToString when the member has no description or the
        /// lookup throws. For a value with no named member, ToString yields digits, GetMember finds
        /// nothing, and those digits are returned.
        /// </summary>
        public string RegexString
        {
            get
            {
                try
                {
                    // Reflection runs on every read, because the result is not cached.
                    MemberInfo[] member = typeof(RegExEnum).GetMember(this.Regex.ToString());
                    if (member != null && member.Length > 0)
                    {
                       var descAttribute = member[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                        if (descAttribute != null && descAttribute.Length > 0)
                        {
                            return ((DescriptionAttribute)descAttribute[0]).Description;
                        }
                    }
                }    
               catch
                { }
               return this.Regex.ToString();
            }
        }

        public XMLFilter(string attr, string attrValue, RegExEnum attrRegex)
        {
            this.Attribute = attr;
            this.Value = attrValue;
            this.Regex = attrRegex;
        }

        /// <summary>
        /// With RegExEnum.None, XMLCmd writes a plain &lt;Attr&gt;value&lt;/Attr&gt; element with
        /// no &lt;Comparison&gt; part.
        /// </summary>
        public XMLFilter(string attr, string attrValue)
            : this(attr, attrValue, RegExEnum.None)
        {

        }

        /// <summary>
        /// The numeric overloads store the value as decimal text through Convert.ToString, so 42
        /// becomes "42". They then chain to the string constructor.
        /// </summary>
        public XMLFilter(string attr, int attrValue)
            : this(attr, Convert.ToString(attrValue), RegExEnum.None)
        {

        }

        public XMLFilter(string attr, long attrValue)
        : this(attr, Convert.ToString(attrValue), RegExEnum.None)
        {

        }

        public XMLFilter(string attr, uint attrValue)
            : this(attr, Convert.ToString(attrValue), RegExEnum.None)
        {

        }

        public XMLFilter(string attr, ulong attrValue)
        : this(attr, Convert.ToString(attrValue), RegExEnum.None)
        {

        }

        /// <summary>
        /// These overloads keep the given comparison, so XMLCmd writes a &lt;Comparison&gt; element
        /// unless it is None.
        /// </summary>
        public XMLFilter(string attr, int attrValue, RegExEnum attrRegex)
            : this(attr, Convert.ToString(attrValue), attrRegex)
        {

        }

        public XMLFilter(string attr, long attrValue, RegExEnum attrRegex)
        : this(attr, Convert.ToString(attrValue), attrRegex)
        {

        }

        public XMLFilter(string attr, uint attrValue, RegExEnum attrRegex)
            : this(attr, Convert.ToString(attrValue), attrRegex)
        {

        }

        public XMLFilter(string attr, ulong attrValue, RegExEnum attrRegex)
        : this(attr, Convert.ToString(attrValue), attrRegex)
        {

        }   
    }
}
