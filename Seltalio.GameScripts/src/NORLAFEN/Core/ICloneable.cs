/*
 * Own Clone contract; inside NORLAFEN.Core it shadows System.ICloneable by name.
 */
using System;

namespace NORLAFEN.Core
{
	public interface ICloneable
	{
		object Clone();
	}
}
