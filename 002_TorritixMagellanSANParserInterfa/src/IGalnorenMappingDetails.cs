/*
 * One mapping row with status, type, server and controller ports, LUN and ReadOnly, all as
 * strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenMappingDetails : IDTOObject
    {
        string Status
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        string ServerPort
        {
            get;
            set;
        }

        string ControllerPort
        {
            get;
            set;
        }

        string LUN
        {
            get;
            set;
        }

        /// <summary>
        /// ReadOnly is text, so test it by comparing strings rather than as a bool. LUN likewise
        /// needs parsing to sort numerically.
        /// </summary>
        string ReadOnly
        {
            get;
            set;
        }
    }
}
