/*
 * Carries a MemKit version string and five integer counts: reconfig, upload, and total, volume and
 * member sessions. The values live in private auto-properties, each wrapped by a public property
 * of the same name in Pascal case.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VmMemKitDTO : IVmMemKitDTO
    {


        /// <summary>
        /// These private properties act as the storage; XmlSerializer skips private members, so
        /// only the public wrappers below appear in XML.
        /// </summary>
        private string memKitVersion
        {
            get;
            set;
        }

        private int reconfig
        {
            get;
            set;
        }

        private int upload
        {
            get;
            set;
        }
        private int totalSessions
        {
            get;
            set;
        }

        private int volumeSessions
        {
            get;
            set;
        }

        private int memberSessions
        {
            get;
            set;
        }

        /// <summary>
        /// The version starts as "Unknown" and every count starts at 0, so an unset count reads the
        /// same as a real zero.
        /// </summary>
        public VmMemKitDTO()
        {
            memKitVersion = "Unknown";
            reconfig = 0;
            upload = 0;
            totalSessions = 0;
            volumeSessions = 0;
            memberSessions = 0;
        }

        public string MemKitVersion
        {
            get { return memKitVersion; }
            set { memKitVersion = value; }
        }

        public int Reconfig
        {
            get { return reconfig; }
            set { reconfig = value; }
        }

        public int Upload
        {
            get { return upload; }
            set { upload = value; }
        }

        /// <summary>
        /// TotalSessions is stored on its own and is not derived from VolumeSessions and
        /// MemberSessions; values of 3 and 2 need not give a total of 5 unless the code filling
        /// this object sets it that way.
        /// </summary>
        public int TotalSessions
        {
            get { return totalSessions; }
            set { totalSessions = value; }
        }

        public int VolumeSessions
        {
            get { return volumeSessions; }
            set { volumeSessions = value; }
        }

        public int MemberSessions
        {
            get { return memberSessions; }
            set { memberSessions = value; }
        }
    }
}
