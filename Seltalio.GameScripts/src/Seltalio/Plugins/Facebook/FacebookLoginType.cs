/*
 * Login kinds NONE (0) to TEST_USER (5); zeroed values read NONE.
 */
namespace Seltalio.Plugins.Facebook
{
	public enum FacebookLoginType
	{
		NONE,
		SYSTEM_ACCOUNT,
		NATIVE_APP,
		SAFARI,
		WEB_VIEW,
		TEST_USER
	}
}
