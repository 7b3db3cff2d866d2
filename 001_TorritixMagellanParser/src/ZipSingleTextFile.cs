using System;
using ICSharpCode.SharpZipLib.Zip;
namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Pairs the text of one file taken from a collection archive with the address it belongs to.
    /// Both values are stored as given, with no checks.
    /// </summary>
    public class ZipSingleTextFile
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the ZipSingleTextFile class.
        /// </summary>
        public ZipSingleTextFile()
        {

        }

        /// <summary>
        /// Initializes a new instance of the ZipSingleTextFile class.
        /// </summary>
        /// <param name="content"></param>
        /// <param name="ipaddress"></param>
        public ZipSingleTextFile(string content, string ipaddress)
        {
            Content = content;
            IPAddress = ipaddress;
        }

        #endregion

        #region Properties
        public string Content
        {
            get;
            set;
        }

        public String IPAddress
        {
            get;
            set;
        }

        #endregion


    }
}
