/*
 * Unknown is -1, so a zeroed Gender reads Female, not Unknown.
 */
namespace Seltalio.Common.FlurryAnalytics
{
	public enum Gender
	{
		Unknown = -1,
		Female,
		Male
	}
}
