/*
 * Holds one slot item's name, state, status and type as strings that start as lowercase "unknown"
 * and change only through their setters.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Serializable and sealed, but unlike the other DTOs here it implements no interface, so code
    /// that works through IDTOObject cannot take it.
    /// </summary>
    [Serializable]
    public sealed class SlotItemsDTO
    {
        #region Private field declaration
        private string mstr_ItemName;
        private string mstr_State;
        private string mstr_Status;
        private string mstr_Type;
        #endregion

        #region Constructor methods for SlotItemsDTO
        public SlotItemsDTO()
        {
            #region Initialize Private Fields
            mstr_ItemName = "unknown";
            mstr_State = "unknown";
            mstr_Status = "unknown";
            mstr_Type = "unknown";
            #endregion
        }
        #endregion

        #region Property definition for SlotItemsDTO
        public string ItemName
        {
            get { return mstr_ItemName; }
            set { mstr_ItemName = value; }
        }

        /// <summary>
        /// State and Status are separate fields, and nothing links one to the other.
        /// </summary>
        public string State
        {
            get { return mstr_State; }
            set { mstr_State = value; }
        }

        public string Status
        {
            get { return mstr_Status; }
            set { mstr_Status = value; }
        }

        public string Type
        {
            get { return mstr_Type; }
            set { mstr_Type = value; }
        }
        #endregion
    }
}
