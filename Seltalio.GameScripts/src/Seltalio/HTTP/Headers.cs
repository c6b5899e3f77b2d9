/*
 * A class in Seltalio.HTTP declaring no members, so it stores nothing.
 */
namespace Seltalio.HTTP
{
	public class Headers
	{
	}
}
