/*
 * A sealed subclass of UnityType that adds no members of its own.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UnityTypeDescriptor3118 : UnityType
	{
	}
}
