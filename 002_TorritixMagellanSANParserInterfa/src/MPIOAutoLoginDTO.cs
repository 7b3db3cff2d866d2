using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// MPIOAutoLoginDTO represents the MPIOAutoLoginDTO Class, having Data Transfer Methods defined.
    /// </summary>
    [Serializable]
    public sealed class MPIOAutoLoginDTO
        : IMPIOAutoLoginDTO, IDTOObject
    {
        /// <summary>
        /// MPIOAutoLoginDTO constructor. 
        /// Initializes the private variables.
        /// </summary>
        public MPIOAutoLoginDTO()
        {
            // "Unknown" stands for ports that were not reported.
            mstrPorts = "Unknown";
        }

        /// <summary>
        /// Gets/ Sets the property AutoLoginPorts of the MPIOAutoLoginDTO Class.
        /// </summary>
        public string AutoLoginPorts
        {
            get 
            { 
                return mstrPorts;
            }
            set
            { 
                mstrPorts = value;
            }
        }

        private string mstrPorts;
    }
}
