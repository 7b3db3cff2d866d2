/*
 * Holds one license entry as a name string and a value string, both plain get/set properties with
 * no checking.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareLicenseItemDTO : IVMWareLicenseItemDTO, IDTOObject
    {
        #region Data

        // Name, Value pairs
            private String m_strName;
            private String m_strValue;


	    #endregion
	
	    #region Constructor
        /// <summary>
        /// Both start as "Unknown", so an item whose name or value was never set still serializes
        /// with that text rather than being left out.
        /// </summary>
        public VMWareLicenseItemDTO()
		{
            m_strName = "Unknown";
            m_strValue = "Unknown";
        }
	    #endregion

	    #region Properties

	        // Gets/Sets Name
	            public String Name
	            {
		            get { return m_strName; }
		            set { m_strName = value; }
	            }

	        // Gets/Sets Value
	            public String Value
	            {
		            get { return m_strValue; }
		            set { m_strValue = value; }
	            }

	    #endregion
    }
}
