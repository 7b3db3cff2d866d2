/*
 * Records the power state and health of one named chassis module, as strings that start empty.
 * Instances make up ChassisBaseDTO.ModuleState and are written as <ChassisModuleState> items.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class ChassisModuleStateDTO : IDTOObject
    {
        private string _moduleName;
        private string _powerState;
        private string _health;
        

        public ChassisModuleStateDTO()
        {
            ModuleName = string.Empty;
            PowerState = string.Empty;
            Health = string.Empty;
        }

        public string ModuleName
        {
            get 
            {
                return _moduleName;
            }
            set 
            {
                _moduleName = value;
            }
        }

        /// <summary>
        /// PowerState and Health are independent texts, so a module can carry any combination of
        /// them. Nothing maps either one to an enum.
        /// </summary>
        public string PowerState
        {
            get
            {
                return _powerState;
            }
            set
            {
                _powerState = value;
            }
        }

        public string Health
        {
            get
            {
                return _health;
            }
            set
            {
                _health = value;
            }
        }
    }
}
