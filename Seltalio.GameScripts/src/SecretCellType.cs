/*
 * Three cell kinds: Info (0), Subtitle (1) and EndList (2).
 */
using UnityEngine;


public enum SecretCellType
{
	Info,
	Subtitle,
	EndList
}
