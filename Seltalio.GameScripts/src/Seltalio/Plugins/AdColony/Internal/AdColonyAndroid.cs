/*
 * Its only constructor ignores its UIntPtr and allows creation in-assembly or from subclasses.
 */
using System;

namespace Seltalio.Plugins.AdColony.Internal
{
	public class AdColonyAndroid
	{
		protected internal AdColonyAndroid(UIntPtr dummy)
		{
		}
	}
}
