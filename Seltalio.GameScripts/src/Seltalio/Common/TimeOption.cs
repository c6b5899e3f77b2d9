/*
 * Picks scaled or unscaled time; ScaledTime is 0, the zeroed value.
 */
namespace Seltalio.Common
{
	public enum TimeOption
	{
		ScaledTime,
		UnscaledTime
	}
}
