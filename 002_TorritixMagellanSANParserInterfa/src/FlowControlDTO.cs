/*
 * Holds an admin value and a current value as two strings. This class has no constructor, so
 * unlike its neighbours both values start as null.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class FlowControlDTO : IFlowControlDTO, IDTOObject
    {
        private string admin;
        private string current;
        public string Admin { get { return admin; } set { admin = value; } }
        public string Current { get { return current; } set { current = value; } }
    }
}
