/*
 * Environment kinds from None (0) through FillersLow (1) to Tube (4).
 */
namespace NORLAFEN.Subway.Level
{
	public enum EnvironmentType
	{
		None = 0,
		FillersLow = 1,
		FillersMedium,
		FillersHigh,
		Tube
	}
}
