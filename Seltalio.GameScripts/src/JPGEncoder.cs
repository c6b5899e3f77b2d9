/*
 * Creation needs the protected internal constructor, which does nothing with its UIntPtr.
 */
using System;

public class JPGEncoder
{
	protected internal JPGEncoder(UIntPtr dummy)
	{
	}
}
