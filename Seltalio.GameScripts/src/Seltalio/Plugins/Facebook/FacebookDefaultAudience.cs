/*
 * Audience choices NONE (0) to EVERYONE (3); zeroed values read NONE.
 */
namespace Seltalio.Plugins.Facebook
{
	public enum FacebookDefaultAudience
	{
		NONE,
		ONLY_ME,
		FRIENDS,
		EVERYONE
	}
}
