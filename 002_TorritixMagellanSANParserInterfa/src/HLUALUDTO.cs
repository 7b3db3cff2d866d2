using System;

namespace Torritix.Magellan.SANParserInterface
{
    //
	// This class defines a LUN Pair
	// The HLU is the Native LUN Number from the Host's perspective
	// The ALU is the LUN Number the Host see's when it scans a storage arrays.
	//    An ALU could really be implemented via an ID or a name. i.e. 
	//    ALU could be a CLARiiON ALU (numeric) or a PowerMax Device Name
	//    (the device name is the same string as the WWN - using CLARiiON
	//     terminology)
	//
    [Serializable]
    public sealed class HLUALUDTO : IHLUALUDTO, IDTOObject
    {
        /*
		 * Constructor
		 * Simple constructor, just create an invalid LUN
		 */
        #region Constructors

        public HLUALUDTO()
        {
            // -1 on both sides marks a pair that holds no valid LUN number.
            m_iHLU = -1;
            m_iALU = -1;
        }

        /*
		 * Constructor
		 * Fills in the values
		 * @Param: HLU, integer, the host LUN, value to set HLU
		 * @Param: ALU, integer, the array LUN, value to set ALU
		 */
        public HLUALUDTO( int HLU, int ALU )
        {
            // Numbers are stored unchecked, so a negative value passed here reads as the invalid
            // pair.
            m_iHLU = HLU;
            m_iALU = ALU;
        }

        #endregion
        #region Member Properties

        public int ALU
		{
			get
			{
				return m_iALU;
			}
			set
			{
				m_iALU = value;
			}
		}

        public int HLU
        {
			get
			{
				return m_iHLU;
			}
			set
			{
				m_iHLU = value;
			}
		}

        #endregion // Member Properties

		#region Private Member Variables
		private int m_iALU;
		private int m_iHLU;
		#endregion

	}; // end class HLUALUDTO
}
