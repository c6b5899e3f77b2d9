/*
 * An interface requiring no members, so any type can implement it.
 */
namespace NORLAFEN.Subway.Level
{
	public interface IActivityInitializer
	{
	}
}
