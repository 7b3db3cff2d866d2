using Torritix.Magellan.SANParserInterface;
namespace Torritix.Magellan.Parser 
{
	/// <summary>
	/// Parser used to fire the events
	/// </summary>
	public delegate void ParserEventHandler (object source,ParserEventArgs argsParser);

}
