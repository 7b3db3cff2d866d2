/*
 * Carries the text values reported for one enclosure IO module. GalnorenEnclosureDTO keeps a list
 * of these and writes each one as an IOModule element. All five fields start as String.Empty, so
 * an unset property reads as empty rather than null. Setters store any value unchecked.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenEnclosureIOModules : IGalnorenEnclosureIOModules, IDTOObject
    {
        private String m_strName = String.Empty;
        private String m_strPosition = String.Empty;
        private String m_strStatus = String.Empty;
        private String m_strSwapDetected = String.Empty;
        private String m_strPhyLaneStatus = String.Empty;

        public String Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public String Position
        {
            get { return m_strPosition; }
            set { m_strPosition = value; }
        }

        public String Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        public String SwapDetected
        {
            get { return m_strSwapDetected; }
            set { m_strSwapDetected = value; }
        }

        public String PhyLaneStatus
        {
            get { return m_strPhyLaneStatus; }
            set { m_strPhyLaneStatus = value; }
        }
    }
}
