/// <summary>
/// None is 4, not 0, so a zeroed SwipeDir reads Up.
/// </summary>
public enum SwipeDir
{
	Up,
	Down,
	Left,
	Right,
	None
}
