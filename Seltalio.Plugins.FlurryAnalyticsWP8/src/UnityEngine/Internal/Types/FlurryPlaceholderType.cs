/*
 * A sealed UnityType subclass declaring no members of its own.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class FlurryPlaceholderType : UnityType
	{
	}
}
