/*
 * Describes one Ethernet port with MTU as an int and status, duplex and speed as text. Flow
 * control is held twice: once as FlowControlDTO objects per direction, and once as the RXPause and
 * TXPause strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ICiscoEthernetInterfacesDTO : IDTOObject
    {
        
            int MTU
            {
                get;
                set;
            }
            string Status
            {
                get;
                set;
            }
            string Duplex
            {
                get;
                set;
            }
            string Speed
            {
                get;
                set;
            }
            string PortName
            {
                get;
                set;
            }
          
            string RecieveAdmin
            {
                get;
                set;
            }
            string FlowControlOperation
            {
                get;
                set;
            }
        
            /// <summary>
            /// The FlowControlDTO properties and the pause strings are set separately. Code that
            /// reads flow control should pick one source, because the interface does not make the
            /// two agree.
            /// </summary>
            FlowControlDTO ReceiveFlowControl
            {
                get;
                set;
            }
        
            FlowControlDTO SendFlowControl
            {
                get;
                set;
            }
            string RXPause
            {
                get;
                set;
            }
            string TXPause
            {
                get;
                set;
            }
    }
}
