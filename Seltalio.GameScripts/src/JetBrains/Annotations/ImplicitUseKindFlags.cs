/*
 * Default 7 combines Access, Assign and InstantiatedWithFixedConstructorSignature, leaving out 8.
 */
using System;

namespace JetBrains.Annotations
{
	[Flags]
	public enum ImplicitUseKindFlags
	{
		Default = 7,
		Access = 1,
		Assign = 2,
		InstantiatedWithFixedConstructorSignature = 4,
		InstantiatedNoFixedConstructorSignature = 8
	}
}
