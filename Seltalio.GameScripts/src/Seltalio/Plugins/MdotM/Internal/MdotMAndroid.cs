/*
 * Its protected internal constructor ignores its UIntPtr; no parameterless constructor is
 * declared.
 */
using System;

namespace Seltalio.Plugins.MdotM.Internal
{
	public class MdotMAndroid
	{
		protected internal MdotMAndroid(UIntPtr dummy)
		{
		}
	}
}
