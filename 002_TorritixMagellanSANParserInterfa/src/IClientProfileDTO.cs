/*
 * Keys the profile by an int UniqueId, while SolutionId stays text. The two contact lists hold
 * different element types, ContactDTO and TorritixContactDTO, so they cannot be merged into one
 * list without conversion.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Customer profile with address, customer contacts and the Torritix contacts kept as separate
    /// lists.
    /// </summary>
    public interface IClientProfileDTO : IDTOObject
    {
        string Address1
        {
            get;
            set;
        }

        string Address2
        {
            get;
            set;
        }

        string City
        {
            get;
            set;
        }

        List<ContactDTO> Contacts
        {
            get;
            set;
        }

        string Country
        {
            get;
            set;
        }

        List<TorritixContactDTO> TorritixContacts
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string SolutionId
        {
            get;
            set;
        }

        string State
        {
            get;
            set;
        }

        int UniqueId
        {
            get;
            set;
        }

        /// <summary>
        /// Zip stays text so that leading zeros survive: 01234 stored as an int would read back as
        /// 1234.
        /// </summary>
        string Zip
        {
            get;
            set;
        }
    }
}
