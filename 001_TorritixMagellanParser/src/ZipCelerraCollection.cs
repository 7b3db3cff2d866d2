using System.Collections.Generic;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Collection of ZipCelerra objects (The objects that store Zip Information)
    /// </summary>
    public class ZipCelerraCollection : System.Collections.CollectionBase, System.Collections.IComparer
    {
        /// <summary>
        /// Index of the Object
        /// </summary>
        /// <param name="iIndex">Index of the object</param>
        /// <returns>ZipCelerra instance</returns>
        public ZipCelerra this[int iIndex]
        {
            // Throws ArgumentOutOfRangeException for an index outside 0..Count-1.
            get
            {
                return ((ZipCelerra)(InnerList[iIndex]));

            }

            // Accepts null, unlike Add and Insert, and a null entry breaks Compare during Sort.
            set
            {
                InnerList[iIndex] = value;
            }
        }

        /// <summary>
        /// Add ZipCelerra object
        /// </summary>
        /// <param name="objZipArray">Object to add</param>
        /// <returns>index of object</returns>
        public int Add(ZipCelerra objZipArray)
        {
            // Null is not stored and the method returns -1 instead of an index.
            if (objZipArray != null)
                return InnerList.Add(objZipArray);
            else
                return -1;
        }

        public void Insert(int iIndex, ZipCelerra objZipArray)
        {
            if (objZipArray != null)
            {
                // Ignores null. Throws if iIndex lies outside 0..Count.
                InnerList.Insert(iIndex, objZipArray);
            }
        }

        public void Remove(ZipCelerra objZipArray)
        {
            if (objZipArray != null)
            {
                // Removes the first entry with a matching ZipArrayID, which may be a different
                // instance. No match means no change.
                InnerList.Remove(objZipArray);
            }
        }

        //To see if an object exists into inner list using .NET's .Contains
        //need to overwrite its equals
        public bool Contains(ZipCelerra objZipArray)
        {
            // True when any entry shares the ID, by way of ZipCelerra.Equals.
            return InnerList.Contains(objZipArray);
        }

        public ZipCelerraCollection()
        {
        }


        //CompareTo based on ArrayId within ZipCelerra
        public int Compare(object objZipArray1, object objZipArray2)
        {
            ZipCelerra oZipArray1 = objZipArray1 as ZipCelerra;
            ZipCelerra oZipArray2 = objZipArray2 as ZipCelerra;
            // Culture-sensitive ordering by ID. Null or foreign entries, or a null left ID, throw
            // NullReferenceException.
            return oZipArray1.ZipArrayID.CompareTo(oZipArray2.ZipArrayID);
        }

        public void Sort()
        {
            // Unstable sort, so the relative order of duplicate IDs is not kept.
            InnerList.Sort(this);
        }
    }
}
