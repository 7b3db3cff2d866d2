/*
 * Lists two text patterns, iSCSI and Broadcom, with implicit values 0 and 1.
 */
namespace Torritix.Magellan.Parser
{
	public enum TextPattern
	{
		iSCSI,
		Broadcom
	}
}
