/*
 * Exercises engine components through their exported entry points and plain methods. It covers the
 * scroll panel's pixel snapping, the bool and bounds comparers, field serialization with a depth
 * limit, object remapping and the typed generic action. Exports get a handle to the object and a
 * block of argument slots, as the engine would pass them.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using UnityTest;
using Xunit;

namespace Tests
{
    public unsafe class ComponentTests
    {
        [Fact]
        public void ScrollPanelLandsOnThePixelGridAndStays()
        {
            var panelObject = new GameObject();
            var panel = panelObject.AddComponent(new ScrollPanelPixelPerfect());
            panelObject.AddComponent(new UIScrollView());
            // UIRoot.list is shared, so it is emptied before adding the one root whose active
            // height the panel is to use.
            UIRoot.list.Clear();
            UIRoot.list.Add(new UIRoot { activeHeight = 540 });
            Screen.height = 1080;
            panelObject.transform.localPosition = new Vector3(0, 10.3f, 0);
            long* args = stackalloc long[1];
            var handle = Phone.Handle(panel);

            // Start must run before Update so the panel can pick up its scroll view and root.
            ScrollPanelPixelPerfect.InvokeStart(handle, args);
            ScrollPanelPixelPerfect.InvokeUpdate(handle, args);
            // With an active height of 540 on a 1080-pixel screen, the start position 10.3 is
            // expected to snap to 10. The second Update must leave it there, so snapping does not
            // drift from frame to frame.
            Assert.Equal(10f, panelObject.transform.localPosition.y, 4);
            ScrollPanelPixelPerfect.InvokeUpdate(handle, args);
            Assert.Equal(10f, panelObject.transform.localPosition.y, 4);
        }

        [Fact]
        public void BoolComparerComparesWithItsConstant()
        {
            var comparer = new BoolComparer { constantValueGeneric = true };

            Assert.True(comparer.Execute(true));
            Assert.False(comparer.Execute(false));
        }

        [Fact]
        public void ColliderComparerTellsIntersectionByCompareType()
        {
            // The constant box is centred at the origin with size 2, so it spans -1 to 1 on each
            // axis.
            var comparer = new ColliderComparer { constantValueGeneric = new Bounds(new Vector3(0, 0, 0), new Vector3(2, 2, 2)) };
            // This box spans 0.5 to 2.5 on x, so it overlaps the constant between 0.5 and 1. The
            // next box sits at y 5 and spans 4 to 6, clear of the constant.
            var touching = new Bounds(new Vector3(1.5f, 0, 0), new Vector3(2, 2, 2));
            var apart = new Bounds(new Vector3(0, 5, 0), new Vector3(2, 2, 2));

            Assert.True(comparer.Execute(touching));
            Assert.False(comparer.Execute(apart));
            comparer.compareType = ColliderComparer.CompareType.DoesNotIntersect;
            Assert.False(comparer.Execute(touching));
            Assert.True(comparer.Execute(apart));
            // 2 is not a declared compare type, so Execute must throw rather than pick a result.
            comparer.compareType = (ColliderComparer.CompareType)2;
            Assert.ThrowsAny<Exception>(() => comparer.Execute(touching));
        }

        private static void RoundTrip(Export serialize, Export deserialize, object source, object target, int depth)
        {
            // A single slot carries the depth, written as an int into its first four bytes.
            long* args = stackalloc long[1];
            *(int*)args = depth;
            // The writer must Begin before serializing. The reader is then started on that
            // writer's output, so deserialize reads exactly what serialize wrote.
            SerializedStateWriter.Instance.Begin();
            serialize(Phone.Handle(source), args);
            SerializedStateReader.Instance.Begin(SerializedStateWriter.Instance);
            deserialize(Phone.Handle(target), args);
        }

        [Fact]
        public void SerializationBringsEveryFieldBackAndObjectsOnlyUpToDepthSeven()
        {
            // 7 is the last depth at which object references survive. At 8 they come back null,
            // while the strings, enums and bools still round-trip.
            foreach (var depth in new[] { 7, 8 })
            {
                var source = new BoolComparer { go = new GameObject(), thisPropertyPath = "a.b", compareToType = ComparerBase.CompareToType.CompareToConstantValue, other = new GameObject(), otherPropertyPath = "c", constantValueGeneric = true };
                var target = new BoolComparer();
                RoundTrip(BoolComparer.InvokeSerialize, BoolComparer.InvokeDeserialize, source, target, depth);
                Assert.Equal(depth <= 7 ? source.go : null, target.go);
                Assert.Equal(depth <= 7 ? source.other : null, target.other);
                Assert.Equal(("a.b", ComparerBase.CompareToType.CompareToConstantValue, "c", true), (target.thisPropertyPath, target.compareToType, target.otherPropertyPath, target.constantValueGeneric));

                var bounds = new Bounds(new Vector3(1, 2, 3), new Vector3(4, 6, 8));
                var collider = new ColliderComparer { go = source.go, thisPropertyPath = "d", other = source.other, otherPropertyPath = "e", constantValueGeneric = bounds, compareType = ColliderComparer.CompareType.DoesNotIntersect };
                var colliderTarget = new ColliderComparer();
                RoundTrip(ColliderComparer.InvokeSerialize, ColliderComparer.InvokeDeserialize, collider, colliderTarget, depth);
                Assert.Equal(depth <= 7 ? source.go : null, colliderTarget.go);
                // The Bounds value is also dropped at depth 8 and comes back as default, unlike
                // the string and enum fields checked next.
                Assert.Equal(depth <= 7 ? bounds : default(Bounds), colliderTarget.constantValueGeneric);
                Assert.Equal(("d", "e", ColliderComparer.CompareType.DoesNotIntersect), (colliderTarget.thisPropertyPath, colliderTarget.otherPropertyPath, colliderTarget.compareType));
            }
        }

        [Fact]
        public void RemappingReplacesBothObjectsThroughTheEnginesTable()
        {
            var comparer = new ColliderComparer { go = new GameObject(), other = new GameObject() };
            var newGo = new GameObject();
            var newOther = new GameObject();
            // The remapper's table maps each old object to its replacement, and both fields must
            // be looked up in it.
            PPtrRemapper.Instance.replacements[comparer.go] = newGo;
            PPtrRemapper.Instance.replacements[comparer.other] = newOther;
            long* args = stackalloc long[1];

            ColliderComparer.InvokeRemapPPtrs(Phone.Handle(comparer), args);

            Assert.Same(newGo, comparer.go);
            Assert.Same(newOther, comparer.other);
        }

        private sealed class Positive : ActionBaseGeneric<int>
        {
            protected override bool Compare(int objVal)
            {
                return objVal > 0;
            }
        }

        [Fact]
        public void GenericActionComparesAsItsTypeAndReportsIt()
        {
            var action = new Positive();

            Assert.True(action.Execute(3));
            // Execute casts its argument to int, so a string fails with InvalidCastException
            // instead of giving a false result.
            Assert.Throws<InvalidCastException>(() => action.Execute("3"));
            Assert.Equal(new[] { typeof(int) }, action.GetAccepatbleTypesForA());
            Assert.Equal(typeof(int), action.GetParameterType());
        }
    }
}
