/*
 * Base for comparers whose two compared values share one type, passing T as both type arguments.
 */
#pragma warning disable 109
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Serialization;
using System.Security;
namespace UnityTest
{
    [Serializable]
    public abstract class ComparerBaseGeneric<T> : ComparerBaseGeneric<T, T>
    {
        protected ComparerBaseGeneric()
        {
        }
    }
}
#pragma warning restore 109
