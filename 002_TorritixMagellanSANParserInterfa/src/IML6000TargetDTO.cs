/*
 * Describes one target by an integer LUN ID and by string revision, product and vendor, with a
 * read-only Guid supplied by the implementer.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IML6000TargetDTO : IDTOObject
    {
        Int32 LUNID
        {
            set;
            get;
        }
        String Revision
        {
            set;
            get;
        }
        String Product
        {
            set;
            get;
        }
        String Vendor
        {
            set;
            get;
        }
        
        Guid Guid { get; }
    }
}
