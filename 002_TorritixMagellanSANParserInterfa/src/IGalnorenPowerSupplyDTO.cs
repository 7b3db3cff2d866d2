/*
 * Present is a real bool, while Failure and ACLost stay text and need string checks.
 */
namespace Torritix.Magellan.SANParserInterface
{
   public interface IGalnorenPowerSupplyDTO : IDTOObject
    {
       string Name
        {
            get;
            set;
        }
       bool Present
        {
            get;
            set;
        }
       string Failure
        {
            get;
            set;
        }
       string ACLost
        {
            get;
            set;
        }
    }
}
