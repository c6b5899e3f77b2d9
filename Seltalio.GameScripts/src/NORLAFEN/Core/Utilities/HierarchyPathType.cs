/*
 * Path kinds from Null (0) to ManualManagers (5); zeroed values read Null.
 */
namespace NORLAFEN.Core.Utilities
{
	public enum HierarchyPathType
	{
		Null,
		Root,
		Dynamic,
		DynamicManagers,
		Manual,
		ManualManagers
	}
}
