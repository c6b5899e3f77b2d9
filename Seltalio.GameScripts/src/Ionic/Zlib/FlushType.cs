/*
 * Flush modes numbered from None (0) to Finish (4).
 */
namespace Ionic.Zlib
{
	public enum FlushType
	{
		None,
		Partial,
		Sync,
		Full,
		Finish
	}
}
