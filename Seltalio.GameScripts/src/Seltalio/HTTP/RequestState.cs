/*
 * Waiting is 0, so a zeroed state reads Waiting; Error is 5.
 */
namespace Seltalio.HTTP
{
	public enum RequestState
	{
		Waiting,
		Reading,
		Done,
		Canceled,
		TimedOut,
		Error
	}
}
