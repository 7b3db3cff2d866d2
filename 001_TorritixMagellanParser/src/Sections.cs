namespace Torritix.Magellan.Utility.Constants
{
    /// <summary>
    /// Index of a section of the Navisphere collection: the child of the GetAllDefs definitions root
    /// that holds its patterns, and the entry of the section list built from them.
    /// </summary>
    public enum Sections
    {
        AGENT_HOST = 0,
        ARRAY = 1
    }
}
