/*
 * No parameterless constructor exists; the declared one does nothing with its UIntPtr.
 */
using System;

namespace Seltalio.Plugins.AdColony.Internal
{
	public class AdColonySimulated
	{
		protected internal AdColonySimulated(UIntPtr dummy)
		{
		}
	}
}
