/*
 * Playback options; Reverse and DisableAfterReverse are -1, so zeroed fields read Toggle and
 * DoNotDisable.
 */
using UnityEngine;


namespace AnimationOrTween
{
	public enum Direction
	{
		Reverse = -1,
		Toggle,
		Forward
	}

	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
		IgnoreDisabledState
	}

	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable,
		DisableAfterForward
	}
}
