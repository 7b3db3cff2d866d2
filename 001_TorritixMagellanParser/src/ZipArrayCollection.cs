using System;
using System.Collections.Generic;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Collection of ZipArray objects (The objects that store ZipArray Information)
    /// </summary>
    public class ZipArrayCollection : System.Collections.CollectionBase, System.Collections.IComparer
    {
        /// <summary>
        /// Index of the Object
        /// </summary>
        /// <param name="iIndex">Index of the object</param>
        /// <returns>ZipArray instance</returns>
        public ZipArray this[int iIndex]
        {
            // Throws ArgumentOutOfRangeException outside 0..Count-1.
            get
            {
                return ((ZipArray)(InnerList[iIndex]));

            }

            // Unlike Add and Insert, this setter does not reject null, and a null slot makes
            // Compare fail during Sort.
            set
            {
                InnerList[iIndex] = value;
            }
        }

        /// <summary>
        /// Add ZipArray object
        /// </summary>
        /// <param name="objZipArray">Object to add</param>
        /// <returns>index of object</returns>
        public int Add(ZipArray objZipArray)
        {
            // Null is skipped and signalled with -1 instead of an index, so callers must not use
            // the return value as an index blindly.
            if (objZipArray != null)
                return InnerList.Add(objZipArray);
            else
                return -1;
        }

        public void Insert(int iIndex, ZipArray objZipArray)
        {
            if (objZipArray != null)
            {
                // A null argument is silently ignored. An index outside 0..Count throws.
                InnerList.Insert(iIndex, objZipArray);
            }
        }

        public void Remove(ZipArray objZipArray)
        {
            if (objZipArray != null)
            {
                // Removes the first entry whose ZipArrayID matches, not necessarily the same
                // instance. Does nothing if there is no match.
                InnerList.Remove(objZipArray);
            }
        }

        //To see if an object exists into inner list using .NET's .Contains
        //need to overwrite its equals
        public bool Contains(ZipArray objZipArray)
        {
            // Relies on ZipArray.Equals, so it answers whether an entry with the same ID exists.
            // This is the de-duplication check.
            return InnerList.Contains(objZipArray);
        }

        public ZipArrayCollection()
        {
        }


        //CompareTo based on ArrayId within ZipArray
        public int Compare(object objZipArray1, object objZipArray2)
        {
            ZipArray oZipArray1 = objZipArray1 as ZipArray;
            ZipArray oZipArray2 = objZipArray2 as ZipArray;
            // Culture-sensitive string comparison of IDs. Non-ZipArray or null entries become null
            // and throw NullReferenceException, as does a null ID on the left side.
            return oZipArray1.ZipArrayID.CompareTo(oZipArray2.ZipArrayID);
        }

        public void Sort()
        {
            // The collection is its own comparer. ArrayList.Sort is unstable, so entries with
            // equal IDs may come out in any order.
            InnerList.Sort(this);
        }
    }
}
