/*
 * Subclasses EventArgs without adding members; raising code passes no payload through it.
 */
using System;

namespace TopRun
{
	public class TournamentChangedEventArgs : EventArgs
	{
	}
}
