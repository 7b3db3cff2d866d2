/*
 * Holds one host adapter's name, driver, status and model as text. The constructor sets each to an
 * empty string, and vCenterHostDTO gathers these objects in its AdapterInfo list.
 */
using System;

namespace Torritix.Magellan.SANParserInterface 
{
    public class vCenterAdapterDTO : IDTOObject
    {
        public vCenterAdapterDTO()
        {
            AdapterName = String.Empty;
            Driver = String.Empty;
            Status = String.Empty;
            Model = String.Empty;
        }

        public String AdapterName { get; set; }
        public String Driver { get; set; }
        public String Status { get; set; }
        public String Model { get; set; }
    }
}
