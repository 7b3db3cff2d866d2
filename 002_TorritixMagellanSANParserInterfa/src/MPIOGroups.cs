/*
 * Holds one group's name and IP address as plain strings, both starting as string.Empty. The class
 * is sealed, marked [Serializable], and exposed through IMPIOGroup as well as IDTOObject.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class MPIOGroups : IMPIOGroup, IDTOObject
    {    
        #region Private variables

        private string mstrGroupIP;
        private string mstrGroupName;
        #endregion
        #region Constructor
        public MPIOGroups()
        {
                mstrGroupIP= string.Empty;
            mstrGroupName = string.Empty;
        }

        #endregion
        #region public variables

        public string GroupIP
        {
            get { return mstrGroupIP; }
            set { mstrGroupIP = value; }
        }

        public string GroupName
        {
            get { return mstrGroupName; }
            set { mstrGroupName = value; }
        }

        #endregion
    }
}
