/*
 * Holds one event filter entry, Name, Category, SubCategoryDescription, Severity and
 * Notifications, as five strings in an IDTOObject record. PowerEdgeFXDTO lists these under
 * EventFilters. The constructor sets all five to string.Empty through the properties.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class VRTXEventFilterDTO : IDTOObject
    {
        private string m_Name = default(string);
        private string m_Category = default(string);
        private string m_SubCategoryDescription = default(string);
        private string m_Severity = default(string);
        private string m_Notifications = default(string);

        public VRTXEventFilterDTO()
        {
            Name = string.Empty;
            Category = string.Empty;
            SubCategoryDescription = string.Empty;
            Severity = string.Empty;
            Notifications = string.Empty;
        }

        public string Name { get { return m_Name; } set { m_Name = value; } }

        public string Category { get { return m_Category; } set { m_Category = value; } }

        /// <summary>
        /// Severity is free text with no fixed set of values, so filtering by it needs a text
        /// comparison.
        /// </summary>
        public string Severity { get { return m_Severity; } set { m_Severity = value; } }

        public string SubCategoryDescription { get { return m_SubCategoryDescription; } set { m_SubCategoryDescription = value; } }

        public string Notifications { get { return m_Notifications; } set { m_Notifications = value; } }
    }
}
