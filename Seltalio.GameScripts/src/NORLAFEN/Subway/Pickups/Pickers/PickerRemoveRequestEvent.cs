/*
 * A class with no members; an instance carries no data.
 */
namespace NORLAFEN.Subway.Pickups.Pickers
{
	public class PickerRemoveRequestEvent
	{
	}
}
