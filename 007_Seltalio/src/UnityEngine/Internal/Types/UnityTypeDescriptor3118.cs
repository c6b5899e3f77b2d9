namespace UnityEngine.Internal.Types
{
	public sealed class UnityTypeDescriptor3118 : __n0b3ddcca6940037450863792
	{
	}
}
