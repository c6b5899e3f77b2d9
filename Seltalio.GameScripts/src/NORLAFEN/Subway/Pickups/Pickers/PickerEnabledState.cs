/*
 * Enabled is 0, so a zeroed field reads Enabled; SetProgrammatically is 2.
 */
namespace NORLAFEN.Subway.Pickups.Pickers
{
	public enum PickerEnabledState
	{
		Enabled,
		NotEnabled,
		SetProgrammatically
	}
}
