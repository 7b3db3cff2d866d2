/*
 * Holds the details of one NAS collection: its file name, where it is extracted, and two flags for
 * the NAS kind. There is no logic or constructor, so the strings start null and the flags false
 * until callers set them.
 */
namespace Torritix.Magellan.Parser.Zip
{
    public class UnZipNAS
    {
        private string m_collectionFileName;
        private string m_collectionExtractLocation;
        private bool m_isPowerVaultNAS;
        private bool m_isGalnorenNAS;

        public string CollectionFileName
        {
            get { return m_collectionFileName; }
            set { m_collectionFileName = value; }
        }
        /// <summary>
        /// This property exposes the extract location field, despite its shorter name.
        /// </summary>
        public string CollectionLocation
        {
            get { return m_collectionExtractLocation; }
            set { m_collectionExtractLocation = value; }
        }
        public bool IsPowerVaultNAS
        {
            get { return m_isPowerVaultNAS; }
            set { m_isPowerVaultNAS = value; }
        }
        public bool IsGalnorenNAS
        {
            get { return m_isGalnorenNAS; }
            set { m_isGalnorenNAS = value; }
        }
    }
}
