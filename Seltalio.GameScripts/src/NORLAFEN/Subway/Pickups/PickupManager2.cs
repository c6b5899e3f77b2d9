/*
 * A class declaring no fields or methods; instances hold no state.
 */
namespace NORLAFEN.Subway.Pickups
{
	public class PickupManager2
	{
	}
}
