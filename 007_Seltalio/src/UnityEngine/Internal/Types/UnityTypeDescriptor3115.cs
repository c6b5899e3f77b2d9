namespace UnityEngine.Internal.Types
{
	public sealed class UnityTypeDescriptor3115 : __n0b3ddcca6940037450863792
	{
	}
}
