/*
 * Levels run from VERBOSE (2) to ASSERT (7), so no member is 0.
 */
namespace Seltalio.Plugins.Facebook
{
	public enum FacebookLogLevel
	{
		VERBOSE = 2,
		DEBUG,
		INFO,
		WARN,
		ERROR,
		ASSERT
	}
}
