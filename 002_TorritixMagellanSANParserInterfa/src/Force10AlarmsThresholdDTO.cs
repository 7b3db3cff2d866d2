/*
 * Stores one row of alarm thresholds as six strings: a particulars label and the minor, minor-off,
 * major, major-off and shutdown levels. Every property starts as "unknown" and its setter stores
 * any text unchanged, so the thresholds stay text and a caller must parse them before comparing.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10AlarmsThresholdDTO : IDTOObject
    {
        private String mParticulars;
        private String mMinor;
        private String mMinorOff;
        private String mMajor;
        private String mMajorOff;
        /// <summary>
        /// Backs the Shutdown property; the constructor reaches it through that setter rather than
        /// by field name.
        /// </summary>
        private String mShutDown;


        public Force10AlarmsThresholdDTO()
        {
            Particulars = "unknown";
            Minor = "unknown";
            MinorOff = "unknown";
            Major = "unknown";
            MajorOff = "unknown";
            Shutdown = "unknown";
        }

        public String Particulars
        {
            get { return mParticulars; }
            set { mParticulars = value; }
        }

        public String Minor
        {
            get { return mMinor; }
            set { mMinor = value; }
        }

        public String MinorOff
        {
            get { return mMinorOff; }
            set { mMinorOff = value; }
        }

        public String Major
        {
            get { return mMajor; }
            set { mMajor = value; }
        }

        public String MajorOff
        {
            get { return mMajorOff; }
            set { mMajorOff = value; }
        }

        public String Shutdown
        {
            get { return mShutDown; }
            set { mShutDown = value; }
        }

    }
}
