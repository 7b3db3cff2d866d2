/*
 * Carries eight string settings, TXUsecs, TXFrames and their Irq, Low and High forms, as a plain
 * serializable data object. Each property reads and writes its own backing field with no check or
 * conversion, so whatever string a caller assigns is stored as given.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// [Serializable] lets runtime serialization copy every private field by name, so renaming or
    /// adding a field changes the serialized shape.
    /// </summary>
    [Serializable]
    public sealed class NICTXDTO : INICTXDTO
    {
        private string mstrTXUsecs;
        private string mstrTXFrames;
        private string mstrTXUsecsIrq;
        private string mstrTXFramesIrq;
        private string mstrTXUsecsLow;
        private string mstrTXFrameLow;
        private string mstrTXUsecsHigh;
        private string mstrTXFrameHigh;
        /// <summary>
        /// Every field starts as the text "Unknown", so a value that was never filled in still
        /// reads as a displayable string instead of null.
        /// </summary>
        public NICTXDTO()
        {
            mstrTXUsecs = "Unknown";
            mstrTXFrames = "Unknown"; 
            mstrTXUsecsIrq = "Unknown";
            mstrTXFramesIrq = "Unknown";
            mstrTXUsecsLow = "Unknown"; 
            mstrTXFrameLow = "Unknown";
            mstrTXUsecsHigh = "Unknown";
            mstrTXFrameHigh = "Unknown";
        }


        public string TXUsecs
        {
            get { return this.mstrTXUsecs; }
            set { this.mstrTXUsecs = value; }
        }


        public string TXFrames
        {
            get { return this.mstrTXFrames; }
            set { this.mstrTXFrames = value; }
        }


        public string TXUsecsIrq
        {
            get { return this.mstrTXUsecsIrq; }
            set { this.mstrTXUsecsIrq = value; }
        }


        public string TXFramesIrq
        {
            get { return this.mstrTXFramesIrq; }
            set { this.mstrTXFramesIrq = value; }
        }


        public string TXUsecsLow
        {
            get { return this.mstrTXUsecsLow; }
            set { this.mstrTXUsecsLow = value; }
        }


        /// <summary>
        /// TXFrameLow and TXFrameHigh use the singular Frame, unlike TXFrames and TXFramesIrq, and
        /// callers must use these exact spellings.
        /// </summary>
        public string TXFrameLow
        {
            get { return this.mstrTXFrameLow; }
            set { this.mstrTXFrameLow = value; }
        }


        public string TXUsecsHigh
        {
            get { return this.mstrTXUsecsHigh; }
            set { this.mstrTXUsecsHigh = value; }
        }


        public string TXFrameHigh
        {
            get { return this.mstrTXFrameHigh; }
            set { this.mstrTXFrameHigh = value; }
        }
    }
}
