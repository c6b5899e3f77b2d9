/*
 * Holds a single float, high, which is 0 in a default struct.
 */
namespace Seltalio.Common.Performance
{
	public struct CategoryThresholds
	{
		public float high;
	}
}
