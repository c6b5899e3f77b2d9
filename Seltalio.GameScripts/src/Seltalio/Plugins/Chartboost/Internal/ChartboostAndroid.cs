/*
 * Constructible only within its assembly or by subclasses; the constructor ignores its UIntPtr.
 */
using System;

namespace Seltalio.Plugins.Chartboost.Internal
{
	public class ChartboostAndroid
	{
		protected internal ChartboostAndroid(UIntPtr dummy)
		{
		}
	}
}
