using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// CSDFDataDTO represents the CSDFData Class, having Data Transfer Methods defined.
    /// </summary>
    [Serializable]
    public sealed class CSDFDataDTO
    {
        /// <summary>
        /// CSDFDataDTO Constructor. 
        /// Sets the default values to the private variables.
        /// </summary>
        public CSDFDataDTO()
        {
            // Every value is held as the text read from the report, including the sizes and usage,
            // and starts as "unknown". Callers must parse the numbers and handle "unknown" before
            // doing any arithmetic.
            mstr_CSDFFileSystem = "unknown";
            mstr_CSDFTotalkb = "unknown";
            mstr_CSDFUsedkb = "unknown";
            mstr_CSDFAvailablekb = "unknown";
            // CSDFUsed keeps whatever text the report gives for the used share, with no conversion
            // to a number.
            mstr_CSDFUsed = "unknown";
            mstr_CSDFPath = "unknown";
        }

        /// <summary>
        /// Gets and sets the property CSDFFileSystem of CSDFDataDTO Class.
        /// </summary>
        public string CSDFFileSystem
        {
            set
            {
                this.mstr_CSDFFileSystem = value;
            }
            get
            {
                return this.mstr_CSDFFileSystem;
            }
        }

        /// <summary>
        /// Gets and sets the property CSDFTotalkb of CSDFDataDTO Class.
        /// </summary>
        public string CSDFTotalkb
        {
            set
            {
                this.mstr_CSDFTotalkb = value;
            }
            get
            {
                return this.mstr_CSDFTotalkb;
            }
        }


        /// <summary>
        /// Gets and sets the property CSDFUsedkb of CSDFDataDTO Class.
        /// </summary>
        public string CSDFUsedkb
        {
            set
            {
                this.mstr_CSDFUsedkb = value;
            }
            get
            {
                return this.mstr_CSDFUsedkb;
            }
        }


        /// <summary>
        /// Gets and sets the property CSDFAvailablekb of CSDFDataDTO Class.
        /// </summary>
        public string CSDFAvailablekb
        {
            set
            {
                this.mstr_CSDFAvailablekb = value;
            }
            get
            {
                return this.mstr_CSDFAvailablekb;
            }
        }

        /// <summary>
        /// Gets and sets the property CSDFUsed of CSDFDataDTO Class.
        /// </summary>
        public string CSDFUsed
        {
            set
            {
                this.mstr_CSDFUsed = value;
            }
            get
            {
                return this.mstr_CSDFUsed;
            }
        }

        /// <summary>
        /// Gets and sets the property CSDFPath of CSDFDataDTO Class.
        /// </summary>
        public string CSDFPath
        {
            set
            {
                this.mstr_CSDFPath = value;
            }
            get
            {
                return this.mstr_CSDFPath;
            }
        }

        #region PRIVATEMEMBERS
        /// <summary>
        /// Holds the FileSystem of the Filer.
        /// </summary>
        private string mstr_CSDFFileSystem;

        /// <summary>
        /// Holds the Total File System of the Filer.
        /// </summary>
        private string mstr_CSDFTotalkb;

        /// <summary>
        /// Holds the Used File System of the Filer.
        /// </summary>
        private string mstr_CSDFUsedkb;

        /// <summary>
        /// Holds the Available File System of the Filer.
        /// </summary>
        private string mstr_CSDFAvailablekb;

        /// <summary>
        ///  Holds the Used value of the File System.
        /// </summary>
        private string mstr_CSDFUsed;

        /// <summary>
        /// Holds the Path of the File System.
        /// </summary>
        private string mstr_CSDFPath;
        #endregion
    }
}
