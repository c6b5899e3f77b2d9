/*
 * The only constructor takes a UIntPtr it never reads, limiting who can create it.
 */
using System;

namespace Seltalio.Plugins.Chartboost.Internal
{
	public class ChartboostIOS
	{
		protected internal ChartboostIOS(UIntPtr dummy)
		{
		}
	}
}
