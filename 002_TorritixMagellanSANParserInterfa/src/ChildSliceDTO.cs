/*
 * Describes one child slice by a name and an offset in megabytes, as a mutable pair of values
 * exposed through IChildSliceDTO and IDTOObject.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region ChildSliceDTO Class

    /// <summary>
    /// ChildSliceDTO
    /// </summary>
    [Serializable()]	
    public sealed class ChildSliceDTO:IChildSliceDTO, IDTOObject
    {
        #region Private Variable Declarations
        
        ///<summary>created a Slice Name variable</summary>
        private string mSliceName;

        ///<summary>created a Slice offset variable</summary>
        private int mSliceOffsetMb;
        #endregion

        #region Constructor

        ///<summary>ChildSliceDTO constructor</summary>
        public ChildSliceDTO()
        {
            // The placeholders mark an unset slice: "unknown" for the name and -1 for the offset,
            // so code can tell an offset that was never set apart from a real offset of 0.
            mSliceName = "unknown";
            mSliceOffsetMb = -1;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// SliceName property.
        /// </summary>
        public string SliceName
        {
            get
            {
                return mSliceName;

            }
            set
            {
                mSliceName = value;
            }
        }

        /// <summary>
        /// SliceOffsetMb property.
        /// </summary>
        public int SliceOffsetMb
        {
            get
            {
                return mSliceOffsetMb;

            }
            set
            {
                // There is no range check: negative values other than -1 are stored as given.
                mSliceOffsetMb = value;
            }
        }
        #endregion
    }
    #endregion
}
