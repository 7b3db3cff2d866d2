using System.Text;
using System.Xml;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// This class parses the Torritix M1000e Chassis data
    /// </summary>
    public class TorritixM1000eChassis : ChassisParser
    {
        /// <summary>
        /// This method parses the Chassis string buffer to DTO object and parses the overall Chassis sections
        /// </summary>
        /// <param name="fileContent"> Reads Contents from file</param>
        /// <param name="defsXMLDocument">It accepts the Defs XML for storing the device configuration</param>
        /// <returns></returns>
        public bool ParseDevice(StringBuilder fileContent, XmlDocument defsXMLDocument, out TorritixM1000eChassisDTO m1000eChassisDTO)
        {
            xmlDefs = defsXMLDocument;
            // These fields must be set before ParseChassis, because every section parser reads
            // xmlDefs and fileContent from the base class.
            this.fileContent = fileContent.ToString();

            m1000eDTO = new TorritixM1000eChassisDTO();

            // Both steps always run. The result is true only if both the shared sections and the
            // model-specific step succeed.
            bool bRet = ParseChassis(m1000eDTO);
            bRet &= ParseM1000eChassis();

            // The object is returned even when parsing failed, holding whatever sections were
            // filled.
            m1000eChassisDTO = m1000eDTO;
            return bRet;
        }

        private TorritixM1000eChassisDTO m1000eDTO = null;

        /// <summary>
        /// This method parse the TorritixM1000E Specific device info. 
        /// </summary>
        /// <returns></returns>
        private bool ParseM1000eChassis()
        {
            // There are no model-specific sections yet, so this always reports success.
            return true;
        }
    }
}
