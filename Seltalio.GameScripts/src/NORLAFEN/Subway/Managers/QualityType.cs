/*
 * Two quality modes: Default is 0 and DemoVideoMode is 1.
 */
namespace NORLAFEN.Subway.Managers
{
	public enum QualityType
	{
		Default,
		DemoVideoMode
	}
}
