using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This class is created to store NIC RX information
    /// </summary>
    [Serializable]
    public sealed class NICRXDTO : INICRXDTO, IDTOObject
    {
        /// <summary>
        /// Receive coalescing values stay strings, so non-numeric output from the device is kept
        /// instead of failing to parse.
        /// </summary>
        string strRXUsecs;
        string strRXFrames;
        string strRXUsecsIrq;
        string strRXFramesIrq;
        string strRXUsecsLow;
        string strRXFrameLow;
        string strRXUsecsHigh;
        string strRXFrameHigh;

        /// <summary>
        /// Each value defaults to "Unknown", so a value that was never read serializes as that
        /// placeholder rather than as 0.
        /// </summary>
        public NICRXDTO()
        {
            strRXUsecs = "Unknown";
            strRXFrames = "Unknown";
            strRXUsecsIrq = "Unknown";
            strRXFramesIrq = "Unknown";
            strRXUsecsLow = "Unknown";
            strRXFrameLow = "Unknown";
            strRXUsecsHigh = "Unknown";
            strRXFrameHigh = "Unknown";
        }

        /// <summary>
        /// Get and Set RX Usec
        /// </summary>
        public string RXUsecs
        {
            get
            {
                return (strRXUsecs);
            }
            set
            {
                strRXUsecs = value;
            }
        }

        /// <summary>
        /// Get and Set RX Frames
        /// </summary>
        public string RXFrames
        {
            get
            {
                return (strRXFrames);
            }
            set
            {
                strRXFrames = value;
            }
        }

        /// <summary>
        /// Get and Set RX Usecs Irq
        /// </summary>
        public string RXUsecsIrq
        {
            get
            {
                return (strRXUsecsIrq);
            }
            set
            {
                strRXUsecsIrq = value;
            }
        }

        /// <summary>
        /// Get and Set RX Frames Irq
        /// </summary>
        public string RXFramesIrq
        {
            get
            {
                return (strRXFramesIrq);
            }
            set
            {
                strRXFramesIrq = value;
            }
        }

        /// <summary>
        /// Get and Set RX Usecs Low
        /// </summary>
        public string RXUsecsLow
        {
            get
            {
                return (strRXUsecsLow);
            }
            set
            {
                strRXUsecsLow = value;
            }
        }

        /// <summary>
        /// Get and Set RX Frame Low
        /// </summary>
        public string RXFrameLow
        {
            get
            {
                return (strRXFrameLow);
            }
            set
            {
                strRXFrameLow = value;
            }
        }

        /// <summary>
        /// Get and Set RX Usecs High
        /// </summary>
        public string RXUsecsHigh
        {
            get
            {
                return (strRXUsecsHigh);
            }
            set
            {
                strRXUsecsHigh = value;
            }
        }

        /// <summary>
        /// Get and Set RX Frame High
        /// </summary>
        public string RXFrameHigh
        {
            get
            {
                return (strRXFrameHigh);
            }
            set
            {
                strRXFrameHigh = value;
            }
        }
    }
}
