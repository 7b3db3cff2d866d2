namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This is a DTO class for Fan Bay
    /// </summary>
    [System.Serializable]
    public sealed class FanBayDTO : FanDTO, IFanBayDTO, IFanDTO, IDTOObject
    {
        /// <summary>
        /// Indicate which should be the current Fan Bay
        /// </summary>
        private int bay;

        public int Bay
        {
            get { return bay; }
            set { bay = value; }
        }
    }
}
