/*
 * Same members and values as PickerEnabledState, Enabled (0) through SetProgrammatically (2).
 */
namespace NORLAFEN.Subway.Pickups
{
	public enum PickupEnabledState
	{
		Enabled,
		NotEnabled,
		SetProgrammatically
	}
}
