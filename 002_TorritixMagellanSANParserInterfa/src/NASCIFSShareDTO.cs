using System;
using System.IO;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// provides the NAS CIFS share data transfer object
	/// </summary>
    [Serializable]
    public sealed class NASCIFSShareDTO : INASCIFSShareDTO, IDTOObject
    {
        /// <summary>
        /// Every field defaults to an empty string, so a share with missing columns still writes
        /// all of its elements.
        /// </summary>
        private string mShareName;
        private string mPath;
        /// <summary>
        /// The property named Type hides System.Type inside this class, so code in the class that
        /// needs the reflection type must qualify it.
        /// </summary>
        private string mType;
        private string mResource;
        private string mRemark;
        /// <summary>
        /// Initializes the NASCIFSShareDTO
        /// </summary>
        public NASCIFSShareDTO()
        {
            this.mShareName = string.Empty;
            this.mPath = string.Empty;
            this.mType = string.Empty;
            this.mResource = string.Empty;
            this.mRemark = string.Empty;
        }

        /// <summary>
        /// Gets and Sets the ShareName
        /// </summary>
        public string ShareName
        {
            get { return this.mShareName; }
            set { this.mShareName = value; }
        }
        /// <summary>
        /// Gets and Sets the Path
        /// </summary>
        public string Path
        {
            get { return this.mPath; }
            set { this.mPath = value; }
        }
        /// <summary>
        /// Gets and Sets the Type
        /// </summary>
        public string Type
        {
            get { return this.mType; }
            set { this.mType = value; }
        }
        /// <summary>
        /// Gets and Sets the Resource
        /// </summary>
        public string Resource
        {
            get { return this.mResource; }
            set { this.mResource = value; }
        }
        /// <summary>
        /// Gets and Sets the Remark
        /// </summary>
        public string Remark
        {
            get { return this.mRemark; }
            set { this.mRemark = value; }
        }
    }
}
