/*
 * Constructible only within its assembly or by subclasses; the constructor ignores its pointer
 * argument.
 */
using System;

public class BitmapData
{
	protected internal BitmapData(UIntPtr dummy)
	{
	}
}
