/*
 * Event arguments that add no fields to EventArgs, so handlers receive no data.
 */
using System;

namespace TopRun
{
	public class PlayerInfoChangedEventArgs : EventArgs
	{
	}
}
