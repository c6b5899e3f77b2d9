/*
 * No parameterless constructor exists; the protected internal one ignores its UIntPtr argument.
 */
using System;

public class GCMPlugin
{
	protected internal GCMPlugin(UIntPtr dummy)
	{
	}
}
