/*
 * A UnityType subclass, sealed, that declares no fields or methods.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UnityTypeDescriptor3115 : UnityType
	{
	}
}
