/// <summary>
/// An enum type with no named values; only its zero default exists.
/// </summary>
public enum AwardCellType
{
}
