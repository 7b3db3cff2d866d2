/*
 * Holds one active error reported for a chassis as strings that start empty: the module it
 * concerns, its severity and its message text. Instances are items of
 * ChassisBaseDTO.ErrorMessages.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class ChassisErrorInfoDTO : IDTOObject
    {
        private string _moduleId;
        private string _severity;
        private string _message;

        public ChassisErrorInfoDTO()
        {
            ModuleId = string.Empty;
            Severity = string.Empty;
            Message = string.Empty;
        }
        public string ModuleId
        {
            get
            {
                return _moduleId;
            }
            set
            {
                _moduleId = value;
            }
        }

        /// <summary>
        /// Severity is free text. Nothing here limits it to a fixed set of levels.
        /// </summary>
        public string Severity
        {
            get
            {
                return _severity;
            }
            set
            {
                _severity = value;
            }
        }

        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }
    }
}
