/*
 * Typed base for actions on one value type T: the untyped Compare casts its argument to T and
 * hands it to the typed Compare, and both reported type queries give T alone.
 */
#pragma warning disable 109
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Serialization;
using System.Security;
namespace UnityTest
{
    public abstract class ActionBaseGeneric<T> : ActionBase
    {
        protected abstract bool Compare(T objVal);

        protected ActionBaseGeneric()
        {
        }

        /// <summary>
        /// A value that is not a T makes the cast throw before any subclass code runs.
        /// </summary>
        protected override bool Compare(object objVal)
        {
            return Compare((T)objVal);
        }

        public override Type[] GetAccepatbleTypesForA()
        {
            return new Type[]
            {
                typeof(T)
            };
        }

        public override Type GetParameterType()
        {
            return typeof(T);
        }

        protected override bool UseCache
        {
            get
            {
                return true;
            }
        }
    }
}
#pragma warning restore 109
