/*
 * A sealed class deriving from UnityType with nothing declared beyond it.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UnityTypeDescriptor3114 : UnityType
	{
	}
}
