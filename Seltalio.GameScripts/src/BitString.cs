/*
 * Its one constructor ignores its UIntPtr and is reachable only in-assembly or from subclasses.
 */
using System;

public class BitString
{
	protected internal BitString(UIntPtr dummy)
	{
	}
}
