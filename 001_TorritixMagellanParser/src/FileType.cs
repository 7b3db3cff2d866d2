/*
 * Numbers each file type explicitly so the values stay fixed; codes 10 and 12 are skipped.
 */
namespace Torritix.Magellan.Parser
{
		public enum FileType
		{
			A =1,
			B=2,
			GALVEVIK=3,
			MCDATA=4,
			ZIP=5,
			HOST=6,
			TAPELIBRARY=7,
			CISCO = 8,
			TL2k4k = 9,
			MCDATABLADE = 11,	// MCDATA Blade FFDC
			ML6000=13,
			MD3000V2=14,
			NX4=15,
			EQL = 16, //EqualLogic
			M1000eChassis = 17,// Torritix M1000e Chassis
			PCETHERNET=18,
			CISCOETHERNET =19,
			FORCE10 = 20,
			PCFCoE = 21,
			/// <summary>
			/// NONE is 22, not 0, so a default FileType matches no named member.
			/// </summary>
			NONE = 22,
			CISCOFCOE = 23,
            GALVEVIKETHERNET = 24,
            VRTX = 25,
            POWERCONNECTCONTROLLER = 26,
            POWEREDGE_FX2=27,
            DELLNETWORKING = 28

	}
}
