/*
 * Holds one named adapter parameter as seven strings: Name, Current, Default, Min, Max, Settable
 * and Inherit. Every value, Min and Max included, is kept as text with no parsing, so nothing ties
 * Current to the Min to Max range. Each field starts as an empty string.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareiSCSIHBAAdapterParameterDTO : IDTOObject
    {
        private String mname;
        private String mcurrent;
        private String mdefault;
        private String mmin;
        private String mmax;
        private String msettable;
        private String minherit;

        public VMWareiSCSIHBAAdapterParameterDTO()
        {
            mname = "";
            mcurrent = "";
            mdefault = "";
            mmin = "";
            mmax = "";
            msettable = "";
            minherit = "";
        }

        public String Name
        {
            get { return mname; }
            set { mname = value; }
        }

        /// <summary>
        /// Stored exactly as received, so "8192" stays a string; comparing it with Max as text
        /// would sort "10" before "9".
        /// </summary>
        public String Current
        {
            get { return mcurrent; }
            set { mcurrent = value; }
        }

        public String Default
        {
            get { return mdefault; }
            set { mdefault = value; }
        }

        public String Min
        {
            get { return mmin; }
            set { mmin = value; }
        }

        public String Max
        {
            get { return mmax; }
            set { mmax = value; }
        }

        public String Settable
        {
            get { return msettable; }
            set { msettable = value; }
        }

        public String Inherit
        {
            get { return minherit; }
            set { minherit = value; }
        }
    }
}
