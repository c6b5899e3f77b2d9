/*
 * Compares two bool values for equality and writes, reads and remaps its comparer fields for the
 * engine's own serializer. Unity_Serialize and Unity_Deserialize walk the same fields in the same
 * order, so what is read back lines up with what was written. Unity_RemapPPtrs swaps the two
 * GameObject references for replacement instances. The static Invoke methods turn a handle into
 * the instance and forward the first argument as depth.
 */
#pragma warning disable 109
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Serialization;
using System.Security;
namespace UnityTest
{
    public class BoolComparer : ComparerBaseGeneric<bool>, IUnitySerializable
    {
        public BoolComparer()
        {
        }

        protected override bool Compare(bool a, bool b)
        {
            return a == b;
        }

        /// <summary>
        /// Object references are written only while depth is at most 7; at depth 8 the stream holds
        /// just the two paths, the compare-to kind as an int and the constant.
        /// </summary>
        public override void Unity_Serialize(int depth)
        {
            if (depth <= 7)
            {
                SerializedStateWriter.Instance.WriteUnityEngineObject(this.go);
            }
            SerializedStateWriter.Instance.WriteString(this.thisPropertyPath);
            SerializedStateWriter.Instance.WriteInt32((int)this.compareToType);
            if (depth <= 7)
            {
                SerializedStateWriter.Instance.WriteUnityEngineObject(this.other);
            }
            SerializedStateWriter.Instance.WriteString(this.otherPropertyPath);
            SerializedStateWriter.Instance.WriteBoolean(this.constantValueGeneric);
            SerializedStateWriter.Instance.Align();
        }

        /// <summary>
        /// Must read exactly what Unity_Serialize wrote at the same depth; above depth 7, go and
        /// other keep their current values.
        /// </summary>
        public override void Unity_Deserialize(int depth)
        {
            if (depth <= 7)
            {
                this.go = (SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject);
            }
            this.thisPropertyPath = SerializedStateReader.Instance.ReadString();
            this.compareToType = (ComparerBase.CompareToType)SerializedStateReader.Instance.ReadInt32();
            if (depth <= 7)
            {
                this.other = (SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject);
            }
            this.otherPropertyPath = SerializedStateReader.Instance.ReadString();
            this.constantValueGeneric = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();
        }

        public override void Unity_RemapPPtrs(int depth)
        {
            // The cast to object tests for a real null reference, bypassing UnityEngine.Object's
            // overloaded equality, so a destroyed but still referenced object is remapped too.
            if ((object)this.go != null)
            {
                this.go = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.go) as GameObject);
            }
            if ((object)this.other != null)
            {
                this.other = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.other) as GameObject);
            }
        }

        protected internal BoolComparer(UIntPtr dummy) : base()
        {
        }

        /// <summary>
        /// args points at the depth as an int, and the return value is -1 in every case.
        /// </summary>
        public unsafe static long InvokeDeserialize(long instance, long* args)
        {
            ((BoolComparer)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)(args));
            return -1L;
        }

        public unsafe static long InvokeRemapPPtrs(long instance, long* args)
        {
            ((BoolComparer)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)(args));
            return -1L;
        }

        public unsafe static long InvokeSerialize(long instance, long* args)
        {
            ((BoolComparer)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)(args));
            return -1L;
        }
    }
}
#pragma warning restore 109
