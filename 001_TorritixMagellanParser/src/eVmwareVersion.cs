/*
 * Orders VMware versions after None, which as 0 is the default.
 */
namespace Torritix.Magellan.Parser
{
    public enum eVmwareVersion
    {
        None,
        Esx3x,
        Esx4x,
        Esx5x
    }
}
