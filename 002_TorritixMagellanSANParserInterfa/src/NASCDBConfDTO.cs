using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// NASCDBConfDTO represents the NASCDBConfDTO Class, having Data Transfer Methods defined.
    /// </summary>
    [Serializable]
    public sealed class NASCDBConfDTO
        : INASCDBConfDTO, IDTOObject
    {
        /// <summary>
        /// NASCDBConfDTO Constructor.
        /// Sets the default values to the private variables.
        /// </summary>
        public NASCDBConfDTO()
        {
            // The status starts as "BAD Conf", so a report with no conf-check line reads as a bad
            // configuration until the parser sets a value.
            mCDBConfCheckStatus = "BAD Conf";
        }

        /// <summary>
        /// Gets/ Sets the property CDBConfCheckStatus of the NASCDBConfDTO Class.
        /// </summary>
        public string CDBConfCheckStatus
        {
            get { return mCDBConfCheckStatus; }
            set { mCDBConfCheckStatus = value; }
        }

        private string mCDBConfCheckStatus;
    }
}
