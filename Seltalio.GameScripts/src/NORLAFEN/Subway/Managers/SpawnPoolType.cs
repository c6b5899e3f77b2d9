/*
 * Pool kinds are stored in a byte and numbered from Default (0) to Pickups (8), so no more than
 * 256 members can fit.
 */
namespace NORLAFEN.Subway.Managers
{
	public enum SpawnPoolType : byte
	{
		Default,
		 /* ---- Start base pools -------------------------------------------------------------*/
		SegmentsFillers,
		SegmentsSpecials,
		SegmentsTracks,
		SegmentsTunnels,
		SegmentsCombined,
		 Props,
		 PropsCombined,
		 /* ---- Start pickup pools -----------------------------------------------------------*/
		Pickups
	}
}
