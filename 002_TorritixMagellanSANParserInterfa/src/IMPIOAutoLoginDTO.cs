/*
 * Holds the auto-login ports as one string rather than as a list.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMPIOAutoLoginDTO : IDTOObject
    {
        String AutoLoginPorts
        {
            set;
            get;
        }
    }    
}
