/*
 * Chooses compressing or decompressing; Compress is 0, the zeroed value.
 */
namespace Ionic.Zlib
{
	public enum CompressionMode
	{
		Compress,
		Decompress
	}
}
