/*
 * Creation needs the protected internal constructor, which ignores its pointer argument.
 */
using System;

namespace Seltalio.Plugins.AdColony.Internal
{
	public class AdColonyIOS
	{
		protected internal AdColonyIOS(UIntPtr dummy)
		{
		}
	}
}
