/*
 * Named after the HTTP status classes 1xx to 5xx, with Unknown at 0.
 */
namespace Seltalio.HTTP
{
	public enum ResponseCategory
	{
		Unknown,
		Informational,
		Successful,
		Redirection,
		ClientError,
		ServerError
	}
}
