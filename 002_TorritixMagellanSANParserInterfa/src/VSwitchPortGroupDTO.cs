/*
 * Describes one port group: its name, VLAN ID, used port count and uplinks, with the Uplinks
 * setter turning null or empty input into "Not Applicable"; VSwitchDTO holds a list of these.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Unlike the other DTOs here, this class is not sealed, so it can be subclassed.
    /// </summary>
    [Serializable()]
    public class VSwitchPortGroupDTO : IVSwitchPortGroupDTO, IDTOObject
    {
        #region Data

        //Name
        private String m_Name;
        //VLANID
        private Int32 m_VLANID;
        //UsedPorts
        private Int32 m_UsedPorts;
        //Uplinks
        private String m_Uplinks;

	    #endregion	
	
	    #region Properties
            public String Name
            {
                get { return m_Name; }
                set { m_Name = value; }
            }
            public Int32 VLANID
            {
                get { return m_VLANID; }
                set { m_VLANID = value; }
            }
            public Int32 UsedPorts
            {
                get { return m_UsedPorts; }
                set { m_UsedPorts = value; }
            }
            public String Uplinks
            {
                get { return m_Uplinks; }
                set
                {
                    if (String.IsNullOrEmpty(value))
                        m_Uplinks = "Not Applicable";
                    else
                        m_Uplinks = value;
                }
            }

	    #endregion

        #region Constructor
            public VSwitchPortGroupDTO()
            {
                m_Name = "Unknown";
                m_VLANID = 0;
                m_UsedPorts = 0;
                // The constructor writes the field directly rather than through the setter, so a
                // new port group reports "Unknown" for Uplinks, while one given "" reports "Not
                // Applicable"; VSwitchDTO starts its own Uplinks at "Not Applicable" instead.
                m_Uplinks = "Unknown";
            }
        #endregion
    }
}
