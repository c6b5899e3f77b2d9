/*
 * The only constructor takes a UIntPtr it never reads, limiting creation to assembly or
 * subclasses.
 */
using System;

public class ByteArray
{
	protected internal ByteArray(UIntPtr dummy)
	{
	}
}
