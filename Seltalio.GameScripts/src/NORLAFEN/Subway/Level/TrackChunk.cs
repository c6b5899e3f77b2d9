/*
 * A class declaring no members; instances hold no state of their own.
 */
namespace NORLAFEN.Subway.Level
{
	public class TrackChunk
	{
	}
}
