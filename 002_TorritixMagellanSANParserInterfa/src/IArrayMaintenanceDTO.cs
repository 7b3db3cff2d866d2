/*
 * Carries an array's service notes and whether, and to which version, its Flare code should be
 * updated.
 */
namespace Torritix.Magellan.SANParserInterface 
{
	public interface IArrayMaintenanceDTO : IDTOObject
	{
		string ServiceNotes
		{
			get;
			set;
		}

		bool UpdateFlareCode
		{
			get;
			set;
		}

		string UpdateFlareCodeVersion
		{
			get;
			set;
		}
	}
}
