/*
 * Holds fourteen StringBuilder sections and an ID string, with the same layout and equality rule
 * as ZipArray. Each getter returns the live builder, so callers fill a section by appending to it.
 * Equals matches only another ZipCelerra with the same ID. ZipCelerraCollection's Contains and
 * Remove depend on that, and its Sort orders by the same ID.
 */
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipCelerra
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
        /// All builders are created here, so every section can be appended to as soon as the object
        /// exists. The ID defaults to "Unknown", so two new instances count as equal.
        /// </summary>
        public ZipCelerra()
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
        /// The getter returns the live builder, so appends through it change this object. The
        /// setter replaces the reference, which detaches any builder a caller still holds. Every
        /// other StringBuilder property in this class works the same way.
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
        /// This is the single key for both Equals and ZipCelerraCollection.Compare. Changing it
        /// while the instance sits in a collection changes what Contains, Remove and Sort find.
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
        //of type ZipCelerra to use ArrayID for comparison
        public override bool Equals(object obj)
        {
            // The test matches only ZipCelerra. A ZipArray with an identical ID, or null, returns
            // false here.
            if (obj is ZipCelerra)
            {
                // The comparison is an ordinal string comparison, so "A1" differs from "a1". The
                // text sections are ignored.
                if (ZipArrayID == ((ZipCelerra)obj).ZipArrayID)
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
