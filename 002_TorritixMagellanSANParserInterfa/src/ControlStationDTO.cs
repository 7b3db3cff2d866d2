/*
 * Describes one control station: identifiers, name, network path, owner, type and product strings,
 * slot counts, a local flag, the management IP, and two child lists of SlotItemsDTO and
 * CSDFDataDTO entries. The constructor sets every string to "unknown", the three ints to -1,
 * IsLocal to false, and both lists to new empty lists, so a fresh object holds no nulls. Callers
 * add child entries through the list properties.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public sealed class ControlStationDTO : IControlStationDTO, IDTOObject
    {
        /// <summary>
        /// ACL, CSSlots and DMSlots start at -1, which a reader can tell apart from a real count of
        /// 0.
        /// </summary>
        private int mi_ACL;
        private string mstr_CelerraID;
        private string mstr_Channel;
        private string mstr_Device;
        private string mstr_ControlStationID;
        private bool   mb_IsLocal;
        private string mstr_CSName;
        private string mstr_NetPath;
        private string mstr_Owner;
        private string mstr_CSType;
        private string mstr_CSProduct;
        private int mi_CSSlots;
        private int mi_DMSlots;
        /// <summary>
        /// These two fields have no access modifier, so they are private by C# default, like the
        /// fields around them.
        /// </summary>
        List<SlotItemsDTO> mList_SlotItems;
        List<CSDFDataDTO> mList_CSDFData;
        private string mstr_ManagementIP;

        public ControlStationDTO()
        {
            mi_ACL                 = -1;
            mstr_CelerraID         = "unknown";
            mstr_Channel           = "unknown";
            mstr_Device            = "unknown";
            mstr_ControlStationID  = "unknown";
            mb_IsLocal             = false;
            mstr_CSName            = "unknown";
            mstr_NetPath           = "unknown";
            mstr_Owner             = "unknown";
            mstr_CSType            = "unknown";
            mstr_CSProduct         = "unknown";
            mi_CSSlots             = -1;
            mi_DMSlots             = -1;
            // Empty lists rather than null, so SlotItems.Add works at once. Assigning null through
            // the setter undoes that, and a later Add then throws NullReferenceException.
            mList_SlotItems        = new List<SlotItemsDTO>();
            mList_CSDFData         = new List<CSDFDataDTO>();
            mstr_ManagementIP      = "unknown";
        }

        #region Public Properies
        public int ACL
        {
            get { return mi_ACL; }
            set { mi_ACL = value; }
        }
        public string CelerraID
        {
            get { return mstr_CelerraID; }
            set { mstr_CelerraID = value; }
        }
        public string Channel
        {
            get { return mstr_Channel; }
            set { mstr_Channel = value; }
        }
        public string Device
        {
            get { return mstr_Device; }
            set { mstr_Device = value; }
        }
        public string ControlStationID
        {
            get { return mstr_ControlStationID; }
            set { mstr_ControlStationID = value; }
        }
        public bool IsLocal
        {
            get { return mb_IsLocal; }
            set { mb_IsLocal = value; }
        }
        public string CSName
        {
            get { return mstr_CSName; }
            set { mstr_CSName = value; }
        }
        public string NetPath
        {
            get { return mstr_NetPath; }
            set { mstr_NetPath = value; }
        }
        public string Owner
        {
            get { return mstr_Owner; }
            set { mstr_Owner = value; }
        }
        public string CSType
        {
            get { return mstr_CSType; }
            set { mstr_CSType = value; }
        }
        public string CSProduct
        {
            get { return mstr_CSProduct; }
            set { mstr_CSProduct = value; }
        }
        /// <summary>
        /// Stored as given. Nothing checks that SlotItems actually holds this many entries.
        /// </summary>
        public int CSSlots
        {
            get { return mi_CSSlots; }
            set { mi_CSSlots = value; }
        }
        public int DMSlots
        {
            get { return mi_DMSlots; }
            set { mi_DMSlots = value; }
        }
        /// <summary>
        /// Returns the live list, not a copy, so adding or removing through it changes this object
        /// directly.
        /// </summary>
        public List<SlotItemsDTO> SlotItems
        {
            get { return mList_SlotItems; }
            set { mList_SlotItems = value; }
        }
        public List<CSDFDataDTO> CSDFData
        {
            get { return mList_CSDFData; }
            set { mList_CSDFData = value; }
        }
        /// <summary>
        /// Free-form text; no address parsing or format check is done here.
        /// </summary>
        public string ManagementIP
        {
            get { return mstr_ManagementIP; }
            set { mstr_ManagementIP = value; }
        }
        #endregion

    }
}
