/*
 * Holds fourteen StringBuilder sections, such as SP logs, configuration, MetaLUN and replication
 * text, together with an ID string. Callers fill a section by getting its builder and appending to
 * it, because each getter returns the live builder and not a copy. Equality rests only on the ID.
 * As a result, ZipArrayCollection's Contains and Remove treat two instances with the same ID as
 * the same item, since both go through the inner list and therefore through Equals. Its Sort
 * orders items by that same ID.
 */
using System;
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipArray
    {
        private string m_strArrayID;
        private StringBuilder m_bldrSPA;
        private StringBuilder m_bldrSPB;
        private StringBuilder m_bldrMetaLUN;
        private StringBuilder m_bldrSPALog;
        private StringBuilder m_bldrSPBLog;
        private StringBuilder m_bldrMirrorView;
        private StringBuilder m_bldrCloneInfo;
        private StringBuilder m_bldrSancopy;
        private StringBuilder m_bldrSnapInfo;
        private StringBuilder m_bldrPromInfo;
        private StringBuilder m_bldrSPACfgInfo;
        private StringBuilder m_bldrSPBCfgInfo;
        private StringBuilder m_bldriSCSIInfo;
        private StringBuilder m_bldrArrayConfig;

        /// <summary>
        /// Every builder starts empty and non-null, so a caller can Append to any section at once.
        /// The ID starts as "Unknown", so two new instances are already Equal and sort next to each
        /// other.
        /// </summary>
        public ZipArray()
        {
            m_bldrSPA = new StringBuilder();
            m_bldrSPB = new StringBuilder();
            m_bldrMetaLUN = new StringBuilder();
            m_strArrayID = "Unknown";
            m_bldrSPALog = new StringBuilder();
            m_bldrSPBLog = new StringBuilder();
            m_bldrMirrorView = new StringBuilder();
            m_bldrCloneInfo = new StringBuilder();
            m_bldrSancopy = new StringBuilder();
            m_bldrSnapInfo = new StringBuilder();
            m_bldrPromInfo = new StringBuilder();
            m_bldrSPACfgInfo = new StringBuilder();
            m_bldrSPBCfgInfo = new StringBuilder();
            m_bldriSCSIInfo = new StringBuilder();
            m_bldrArrayConfig = new StringBuilder();
        }

        /// <summary>
        /// The getter returns the live builder, so Append through it changes this object. The
        /// setter swaps the reference, and text appended to the previous builder after that no
        /// longer reaches this object. The other StringBuilder properties below follow the same
        /// rule.
        /// </summary>
        public StringBuilder SPA
        {
            get
            { return m_bldrSPA; }
            set
            { m_bldrSPA = value; }
        }

        public StringBuilder SPB
        {
            get
            { return m_bldrSPB; }
            set
            { m_bldrSPB = value; }
        }

        public StringBuilder MetaLUN
        {
            get
            { return m_bldrMetaLUN; }
            set
            { m_bldrMetaLUN = value; }
        }
        /// <summary>
        /// This ID is the only value Equals reads and the key ZipArrayCollection.Compare sorts on.
        /// Changing it after an instance is already in a collection changes what Contains, Remove
        /// and Sort see.
        /// </summary>
        public string ZipArrayID
        {
            get
            { return m_strArrayID; }
            set
            { m_strArrayID = value; }
        }
        public StringBuilder SPALog
        {
            get
            { return m_bldrSPALog; }
            set
            { m_bldrSPALog = value; }
        }
        public StringBuilder SPBLog
        {
            get
            { return m_bldrSPBLog; }
            set
            { m_bldrSPBLog = value; }
        }
        public StringBuilder MirrorView
        {
            get
            { return m_bldrMirrorView; }
            set
            { m_bldrMirrorView = value; }
        }
        public StringBuilder CloneInfo
        {
            get
            { return m_bldrCloneInfo; }
            set
            { m_bldrCloneInfo = value; }
        }
        public StringBuilder Sancopy
        {
            get
            { return m_bldrSancopy; }
            set
            { m_bldrSancopy = value; }
        }

        public StringBuilder SnapInfo
        {
            get
            { return m_bldrSnapInfo; }
            set
            { m_bldrSnapInfo = value; }
        }

        public StringBuilder PromInfo
        {
            get
            { return m_bldrPromInfo; }
            set
            { m_bldrPromInfo = value; }
        }

        public StringBuilder SPACfgInfo
        {
            get
            { return m_bldrSPACfgInfo; }
            set
            { m_bldrSPACfgInfo = value; }
        }
        public StringBuilder SPBCfgInfo
        {
            get
            { return m_bldrSPBCfgInfo; }
            set
            { m_bldrSPBCfgInfo = value; }
        }
        public StringBuilder iSCSIInfo
        {
            get
            { return m_bldriSCSIInfo; }
            set
            { m_bldriSCSIInfo = value; }
        }
        public StringBuilder ArrayConfig
        {
            get
            { return m_bldrArrayConfig; }
            set
            { m_bldrArrayConfig = value; }
        }
        

        //Override .NET Equals() function to forced Object comparision
        //of type ZipArray to use ArrayID for comparison
        public override bool Equals(object obj)
        {
            // A null argument, or an object of any other type, fails the is test and returns false
            // without touching obj's members.
            if (obj is ZipArray)
            {
                // String == compares contents ordinally, so IDs "A1" and "A1" match but "A1" and
                // "a1" do not. None of the fourteen section builders take part in the comparison.
                if (ZipArrayID == ((ZipArray)obj).ZipArrayID)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

      
        //Override .NET GetHashCode to use base's method since we override Equals
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
