/*
 * A sealed UnityType subclass adding no members; it cannot be derived from.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UnityTypeDescriptor3113 : UnityType
	{
	}
}
