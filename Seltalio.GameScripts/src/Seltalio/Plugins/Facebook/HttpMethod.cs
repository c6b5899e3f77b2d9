/*
 * Methods GET (0), POST (1) and DELETE (2); GET is the zeroed value.
 */
namespace Seltalio.Plugins.Facebook
{
	public enum HttpMethod
	{
		GET,
		POST,
		DELETE
	}
}
