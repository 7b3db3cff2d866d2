// This file contains list of chassis slot data transfer object.

using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region Classes - ChassisSlotDTO

    /// <summary>
    /// Describes one chassis slot as text: the blade in it, its host, service tag, BIOS version and
    /// presence, and the type and model of its B and C mezzanine cards.
    /// </summary>
    [Serializable]
    public class ChassisSlotDTO : IChassisSlotDTO
    {
        #region Constructor
        /// <summary>
        /// Each field starts as "unknown" rather than empty, so a slot with no blade still reports
        /// a value in every property. Code testing for absence must compare against that literal.
        /// </summary>
        public ChassisSlotDTO()
        {

            slotNo = "unknown";
            slotName = "unknown";
            bladeType = "unknown";
            hostName = "unknown";
            serviceTag = "unknown";
            biosVersion = "unknown";
            presence = "unknown";
            mezzBType = "unknown";
            mezzBModel = "unknown";
            mezzCType = "unknown";
            mezzCModel = "unknown";
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Backs SlotNo, kept apart from slotName; neither value is derived from the other.
        /// </summary>
        private String slotNo;               
        private String slotName;             
        private String bladeType;           
        private String hostName;             
        private String serviceTag;            
        private String biosVersion;           
        private String presence;
        private String mezzBType;       
        private String mezzBModel;           
        private String mezzCType;           
        private String mezzCModel;           

        #endregion

        #region Public Methods

        public String SlotName
        {
            get { return slotName; }
            set { slotName = value; }
        }

        public String BladeType
        {
            get { return bladeType; }
            set { bladeType = value; }
        }

        public String HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        public String ServiceTag
        {
            get { return serviceTag; }
            set { serviceTag = value; }
        }

        public String BiosVersion
        {
            get { return biosVersion; }
            set { biosVersion = value; }
        }

        public String Presence
        {
            get { return presence; }
            set { presence = value; }
        }

       /// <summary>
       /// The MezzB and MezzC pairs are independent, so a type can be set while its model stays
       /// "unknown".
       /// </summary>
       public String MezzBType
        {
            get { return mezzBType; }
            set { mezzBType = value; }
        }

        public String MezzBModel
        {
            get { return mezzBModel; }
            set { mezzBModel = value; }
        }

        public String MezzCType
        {
            get { return mezzCType; }
            set { mezzCType = value; }
        }

        public String MezzCModel
        {
            get { return mezzCModel; }
            set { mezzCModel = value; }
        }

        /// <summary>
        /// [XmlIgnore] leaves SlotNo out of the XML, so after an XML round trip the slot number
        /// comes back as the constructor's "unknown". Binary serialization still keeps it because
        /// the field has no [NonSerialized].
        /// </summary>
        [XmlIgnore]
        public String SlotNo
        {
            get { return slotNo; }
            set { slotNo = value; }
        }
        #endregion
    }
    #endregion
}
