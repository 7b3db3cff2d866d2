/*
 * Declares the contracts for the per-port HBA DTOs: general settings, media details, and the port
 * wrapper that joins them. The general-info contract extends ICardManufacturerDTO and lists only
 * string properties, so implementers store text rather than typed values.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    #region Fibre Channel HBA DTO Interface

    /// <summary>
    /// FcHBAPortGeneralInfoDTO implements this interface. A member added here must also be added
    /// there, together with a field and a constructor default.
    /// </summary>
    public interface IFcHBAPortGeneralInfoDTO : ICardManufacturerDTO
    {
        string Model            { get; set; }
        string Description      { get; set; }
        string PortName         { get; set; }
        string NodeName         { get; set; }
        string PortNumber       { get; set; }
        string PortId           { get; set; }
        string SerialNumber     { get; set; }
        string Manufacturer     { get; set; }
        string DriverVersion    { get; set; }
        string FirmwareVersion  { get; set; }
        string ActualConnectionMode { get; set; }
        string ActualDataRate   { get; set; }
        string PortType         { get; set; }
        string FrameSize        { get; set; }
        string BIOSVersion      { get; set; }
        string TargetCount      { get; set; }
        string ConnectionOption { get; set; }
        string DataRate         { get; set; }
        string HardLoopID       { get; set; }
        string LoopResetDelay   { get; set; }
        string EnableHostHBABIOS { get; set; }
        string EnableHardLoopID { get; set; }
        string EnableFCTapeSupport { get; set; }
        string OperationMode    { get; set; }
        string InterruptDelayTimer { get; set; }
        string ExecutionThrottle { get; set; }
        string LoginRetryCount  { get; set; }
        string PortDownRetryCount { get; set; }
        string EnableLIPFullLogin { get; set; }
        string LinkDownTimeout  { get; set; }
        string EnableTargetReset { get; set; }
        string LUNsPerTarget    { get; set; }
        string OutOfOrderFrameAssembly { get; set; }
    }

    public interface IFcHBAPortMediaInfoDTO
    {
        string Vendor       { get; set; }
        string Type         { get; set; }
        string PartNumber   { get; set; }
        string Speed        { get; set; }
        string Revision     { get; set; }
        string SerialNumber { get; set; }
    }

    /// <summary>
    /// This contract names the concrete classes rather than the IFcHBAPortGeneralInfoDTO and
    /// IFcHBAPortMediaInfoDTO interfaces. An implementer can therefore hold only those sealed
    /// types, not other implementations of the interfaces.
    /// </summary>
    public interface IFcHBAPortsDTO
    {
        FcHBAPortGeneralInfoDTO GeneralInformation          { get; set; }
        FcHBAPortMediaInfoDTO   MediaInformation            { get; set; }
    }

    #endregion
}
