/*
 * One enclosure power supply with name, position and status, plus separate strings for swap, AC
 * and DC failure, DC over- and under-voltage, and high-temperature warning and failure.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenEnclosurePowerSupply : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string Position
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string SwapDetected
        {
            get;
            set;
        }

        string ACFailure
        {
            get;
            set;
        }

        string DCFailure
        {
            get;
            set;
        }

        string DCOverVolt
        {
            get;
            set;
        }

        string DCUnderVolt
        {
            get;
            set;
        }

        /// <summary>
        /// Warning and failure are separate fields, so code that reads only HighTempFail misses a
        /// reported warning.
        /// </summary>
        string HighTempWarn
        {
            get;
            set;
        }

        string HighTempFail
        {
            get;
            set;
        }

    }
}
