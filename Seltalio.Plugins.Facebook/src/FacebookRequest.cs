/*
 * Request kinds for the Facebook plugin; Login, the only member, has value zero.
 */
namespace Seltalio.Plugins.Facebook
{
	public enum FacebookRequest
	{
		Login
	}
}
