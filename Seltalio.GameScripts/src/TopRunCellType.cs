/*
 * Cell kinds from HEADER (0) to FACEBOOK_BUTTON (7); zeroed values read HEADER.
 */
using UnityEngine;

public enum TopRunCellType
{
	HEADER,
	SPACE_CELL,
	PLAYER,
	EMPTY_CELL,
	STATE_NORMAL,
	STATE_RESULTS,
	STATE_OFFLINE,
	FACEBOOK_BUTTON
}
