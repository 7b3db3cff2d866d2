/*
 * Describes a server's make, model, service tag, OS and update versions, host name and license as
 * strings, plus nested VAAI and MemKit objects. The constructor sets every string to "Unknown" and
 * creates both nested objects, so a fresh server never exposes a null child.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VmServerDTO : IVmServerDTO
    {
        private string mstrMake;
        private string mstrModel;
        private string mstrServiceTag;
        private string mstrOSVersion;
        private string mstrUpdateVersion;
        private string mstrHostName;
        private VmVAAIDTO mdtoVAAI;
        private VmMemKitDTO mdtoMemKit;
        private string mstrLicense;

        public VmServerDTO()
        {
            mstrMake = "Unknown";
            mstrModel = "Unknown";
            mstrServiceTag = "Unknown";
            mstrOSVersion = "Unknown";
            mstrUpdateVersion = "Unknown";
            mstrHostName = "Unknown";
            mdtoVAAI = new VmVAAIDTO();
            mdtoMemKit = new VmMemKitDTO();
            // Unlike the other fields, mstrLicense is reached here through the License setter; the
            // effect is the same, because that setter only stores the value.
            this.License = "Unknown"; ;

        }
        public string Make
        {
            get { return this.mstrMake; }
            set { this.mstrMake = value; }
        }


        public string Model
        {
            get { return this.mstrModel; }
            set { this.mstrModel = value; }
        }


        public string ServiceTag
        {
            get { return this.mstrServiceTag; }
            set { this.mstrServiceTag = value; }
        }


        public string OSVersion
        {
            get { return this.mstrOSVersion; }
            set { this.mstrOSVersion = value; }
        }


        public string UpdateVersion
        {
            get { return this.mstrUpdateVersion; }
            set { this.mstrUpdateVersion = value; }
        }


        public string HostName
        {
            get { return this.mstrHostName; }
            set { this.mstrHostName = value; }
        }

        /// <summary>
        /// Serialized as a VAAIConfiguration element rather than VAAI, so XML readers must use that
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlElement("VAAIConfiguration")]
        public VmVAAIDTO VAAI
        {
            get { return this.mdtoVAAI; }
            set { this.mdtoVAAI = value; }
        }

        /// <summary>
        /// Written as MEMkit, with that exact casing, instead of the property name MemKit.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MEMkit")]
        public VmMemKitDTO MemKit
        {
            get { return this.mdtoMemKit; }
            set { this.mdtoMemKit = value; }
        }

        public string License { get => mstrLicense; set => mstrLicense = value; }
    }
}
