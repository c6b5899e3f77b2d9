/*
 * Default and Itself share 1; WithMembers 3 is Itself plus Members.
 */
using System;


namespace JetBrains.Annotations
{
	[Flags]
	public enum ImplicitUseTargetFlags
	{
		Default = 1,
		Itself = 1,
		Members = 2,
		WithMembers = 3
	}
}
