namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Interface of SP Reserved Lun PoolDTO.
    /// </summary>
    public  interface ISPReservedLUNPoolDTO:IDTOObject
    {
        /// <summary>
        /// One reserved LUN pool for each SP, A and B, with the array serial number.
        /// </summary>
        ReservedLUNPoolDTO ReservedLUNPoolDTOA { get; set; }
        ReservedLUNPoolDTO ReservedLUNPoolDTOB { get; set; }
        string SerialNumber { get; set; }
    }
}
