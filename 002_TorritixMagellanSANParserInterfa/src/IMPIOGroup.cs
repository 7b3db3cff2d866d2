/*
 * Pairs a group name with a group IP address, both stored as strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMPIOGroup : IDTOObject
    {
        String GroupName
        {
            get;
            set;
        }
        String GroupIP
        {
            get;
            set;
        }
    }
}
