/*
 * Compares two Bounds values by overlap, with compareType choosing whether an intersection or its
 * absence counts as a match, and serializes its fields for the engine's own serializer. Serialize
 * and Deserialize follow the same field order, with compareType last, after the alignment step.
 * RemapPPtrs replaces the two GameObject references, and the static Invoke methods forward a
 * handle's instance and depth to those three methods.
 */
#pragma warning disable 109
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Serialization;
using System.Security;
namespace UnityTest
{
    public class ColliderComparer : ComparerBaseGeneric<Bounds>, IUnitySerializable
    {
        /// <summary>
        /// Picks how Compare reports the overlap; only the two enum members are handled.
        /// </summary>
        public ColliderComparer.CompareType compareType;

        public ColliderComparer()
        {
        }

        /// <summary>
        /// Example: a centered at 0 with size 2 spans -1 to 1, and b centered at 1.5 with size 2
        /// spans 0.5 to 2.5; they overlap, so Intersects gives true and DoesNotIntersect false. Any
        /// other compareType value throws.
        /// </summary>
        protected override bool Compare(Bounds a, Bounds b)
        {
            switch (this.compareType)
            {
                case ColliderComparer.CompareType.Intersects:
                    return a.Intersects(b);
                case ColliderComparer.CompareType.DoesNotIntersect:
                    return !a.Intersects(b);
                default:
                    throw new Exception();
            }
        }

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
            // The constant Bounds writes its own fields one level deeper, and only while depth is
            // at most 7; at greater depth nothing is written for it.
            if (depth <= 7)
            {
                this.constantValueGeneric.Unity_Serialize(depth + 1);
            }
            SerializedStateWriter.Instance.Align();
            // Written after Align, so Deserialize must also read it only after its own Align.
            SerializedStateWriter.Instance.WriteInt32((int)this.compareType);
        }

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
            if (depth <= 7)
            {
                this.constantValueGeneric.Unity_Deserialize(depth + 1);
            }
            SerializedStateReader.Instance.Align();
            // A stored int outside the enum is cast as it is, and Compare then throws on it.
            this.compareType = (ColliderComparer.CompareType)SerializedStateReader.Instance.ReadInt32();
        }

        public override void Unity_RemapPPtrs(int depth)
        {
            if ((object)this.go != null)
            {
                this.go = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.go) as GameObject);
            }
            if ((object)this.other != null)
            {
                this.other = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.other) as GameObject);
            }
        }

        protected internal ColliderComparer(UIntPtr dummy) : base()
        {
        }

        /// <summary>
        /// args holds the depth as an int; the return is -1 in every case.
        /// </summary>
        public unsafe static long InvokeDeserialize(long instance, long* args)
        {
            ((ColliderComparer)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)(args));
            return -1L;
        }

        public unsafe static long InvokeRemapPPtrs(long instance, long* args)
        {
            ((ColliderComparer)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)(args));
            return -1L;
        }

        public unsafe static long InvokeSerialize(long instance, long* args)
        {
            ((ColliderComparer)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)(args));
            return -1L;
        }

        public enum CompareType
        {
            Intersects,
            DoesNotIntersect
        }
    }
}
#pragma warning restore 109
