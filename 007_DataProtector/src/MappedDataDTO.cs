using System;

namespace DataProtector
{
    /// <summary>     
    /// This class is used to store the intermediate mapping info between the tokens          
    /// and original data. 
    /// </summary>  
    [Serializable()] 
    public class MappedDataDTO
    {
        /// <summary>
        /// Data holds the original value and Token holds its placeholder; one instance is written
        /// as one SecuredData entry in the mapping file.
        /// </summary>
        private string data;
        /// <summary>     
        /// Reads/writes the tokenized data 
        /// </summary> 
        public string Token
        {
            get
            {
                return token;
            }//get ends 
            
            set
            {
                token = value;
            }//set ends 
        }//property ends 
        
        /// <summary>
        /// Token values take the form $[TOKENIZEDVALUE1], $[TOKENIZEDVALUE2] and so on, numbered in
        /// the order each distinct value is first met.
        /// </summary>
        private string token;
        
        /// <summary>     
        /// Reads/writes the original sensitive data      
        /// </summary>  
        public string Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }//property ends 
    }
}
