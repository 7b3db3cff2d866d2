using System;
using System.Collections.Generic;

namespace DataProtector
{
     /// <summary>     
     /// This class has the reference for the collection of MappedDataDTO objects 
     /// </summary> 
    [Serializable()]
    public class MappedDataList
    {
        /// <summary>
        /// The list is null until it is assigned, and XmlSerializer writes each item as a
        /// SecuredData element inside SecuredDataList because of the XmlArrayItem attribute.
        /// </summary>
        private List<MappedDataDTO> mappedDataList;
        
        /// <summary>     
        /// Gets/sets the  collection of MappedDataDTO 
        /// </summary> 
        [System.Xml.Serialization.XmlArrayItem("SecuredData")]
        public List<MappedDataDTO> SecuredDataList
        {
            get
            {
                return mappedDataList;
            }//get ends 
            
            set
            {
                mappedDataList = value;
            }//set ends 
        }//property ends
    }
}
