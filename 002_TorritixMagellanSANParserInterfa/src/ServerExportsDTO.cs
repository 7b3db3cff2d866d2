/*
 * Describes one export with a name, path, share name and IsShare flag, plus a list of OptionsDTO
 * entries that starts empty.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ServerExportsDTO : IServerExportsDTO, IDTOObject
    {
        #region Private field declaration
        private string mName;
        private string mPath;
        private string mShareName;
        private bool mIsShare;
        private List<OptionsDTO> mOptions;
        #endregion

        #region Constructor methods for ServerExportsDTO
        public ServerExportsDTO()
        {
            mName = "unknown";
            mPath = "unknown";
            mShareName = "unknown";
            // IsShare and ShareName are stored separately, so ShareName stays "unknown" unless it
            // is set, even when IsShare is true.
            mIsShare = false;
            mOptions = new List<OptionsDTO>();
        }
        #endregion

        #region Property definition for ServerExportsDTO

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public string Path
        {
            get { return mPath; }
            set { mPath = value; }
        }

        public string ShareName
        {
            get { return mShareName; }
            set { mShareName = value; }
        }

        public bool IsShare
        {
            get { return mIsShare; }
            set { mIsShare = value; }
        }

        /// <summary>
        /// The getter returns the live Options list, so an Add through it changes this export.
        /// Assigning replaces the list, and null is accepted.
        /// </summary>
        public List<OptionsDTO> Options
        {
            get { return mOptions; }
            set { mOptions = value; }
        }
        #endregion


    }
}
