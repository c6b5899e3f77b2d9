/*
 * States NORMAL (0), RESULTS (1) and OFFLINE (2); zeroed values read NORMAL.
 */
using UnityEngine;


public enum TopRunStates
{
	NORMAL,
	RESULTS,
	OFFLINE
}
