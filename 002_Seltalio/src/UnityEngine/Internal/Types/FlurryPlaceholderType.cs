namespace UnityEngine.Internal.Types
{
	public sealed class FlurryPlaceholderType : __n0b3ddcca6940037450863792
	{
	}
}
