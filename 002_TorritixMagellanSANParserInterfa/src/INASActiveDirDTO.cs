/*
 * Internal contract, having no access modifier, for directory membership: NetBIOS and workgroup
 * names, functional level and auto-join setting, plus an error description and code, all as
 * strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASActiveDirDTO : IDTOObject
    {
        String NetBiosName
        {
            set;
            get;
        }
        String WorkGroupName
        {
            set;
            get;
        }        
        String FunctionalLevel
        {
            set;
            get;
        }
        String AutoJoin
        {
            set;
            get;
        }
        String ErrorDescription
        {
            set;
            get;
        }
        String ErrorCode
        {
            set;
            get;
        }
    }

}
