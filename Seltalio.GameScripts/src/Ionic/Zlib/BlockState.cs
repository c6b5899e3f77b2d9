/*
 * Block progress states numbered NeedMore (0) through FinishDone (3).
 */
namespace Ionic.Zlib
{
	internal enum BlockState
	{
		NeedMore,
		BlockDone,
		FinishStarted,
		FinishDone
	}
}
