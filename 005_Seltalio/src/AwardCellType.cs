public enum AwardCellType
{
}
