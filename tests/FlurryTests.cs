/*
 * Checks the Flurry plugin, loaded under its own extern alias. It covers the shared native
 * instance and its handle exports, and the type ids the engine uses to reach the plugin's types.
 * It also checks that every analytics call reaches the Flurry SDK on the UI thread. Each call is
 * made twice, once through the export on the shared instance and once through the bridge on a
 * factory-made instance. The SDK's call log is then compared from a mark taken at the start.
 */
extern alias Flurry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Flurry::Seltalio.Plugins.FlurryAnalyticsWP8;
using Flurry::Seltalio.Plugins.FlurryAnalyticsWP8.Internal;
using Flurry::UnityEngine.Internal.Types;
using FlurryWP8SDK;
using FlurryWP8SDK.Models;
using Seltalio.Plugins.Utility;
using Xunit;
using FlurryTypes = Flurry::UnityEngine.Internal.UnityTypeProvider;
using Interop = Flurry::UnityEngine.Internal.Types.FlurryAnalyticsInterop;
using FlurryExports = Flurry::Seltalio.Plugins.FlurryAnalyticsWP8.Internal.Flurry;

namespace Tests
{
    public unsafe class FlurryTests
    {
        /// <summary>
        /// Settle first drains queued UI-thread work, so every queued call is logged before the log
        /// is read. Each entry must have run on the thread named UI. It is formatted as
        /// name(arguments), with parameter lists in braces and exceptions shown by their message.
        /// </summary>
        private static string[] SdkCallsSince(int mark)
        {
            Phone.Settle();
            var calls = Api.Log.Skip(mark).ToArray();
            Assert.All(calls, call => Assert.Equal("UI", call.Thread.Name));
            return calls.Select(call => call.Name + "(" + string.Join(", ", call.Arguments.Select(a => a is List<Parameter> ? "{" + string.Join(", ", (List<Parameter>)a) + "}" : a is Exception ? ((Exception)a).Message : a)) + ")").ToArray();
        }

        [Fact]
        public void InstancesAndTypeIds()
        {
            long* args = stackalloc long[1];
            var shared = FlurryAnalyticsNative.Create();
            // The handle exports must return the same shared instance Create gives, while the
            // factory makes a new, separate instance on each call.
            Assert.Same(shared, Phone.Target(FlurryAnalyticsNative.CreateInstanceHandle(0, args)));
            Assert.Same(shared, Phone.Target(FlurryExports.ExportGetInstanceHandle(0, args)));
            var factory = new FlurryInstanceFactory();
            var separate = Assert.IsAssignableFrom<IFlurryAnalyticsNative>(factory.CreateInstance());
            Assert.NotSame(shared, separate);
            Assert.NotSame(separate, factory.CreateInstance());
            Assert.Equal(true, Phone.Target(FlurryAnalyticsNative.GetSupportedOnPlatformHandle(0, args)));

            // Type ids 1700 to 1702 resolve to handles for these three types, with 1702 giving a
            // new factory each time. Id 1703 resolves to a zero pointer.
            Assert.IsType<FlurryPlaceholderType>(GCHandle.FromIntPtr(FlurryTypes.GetUnityType(1700)).Target);
            Assert.IsType<FlurryAnalyticsInterop>(GCHandle.FromIntPtr(FlurryTypes.GetUnityType(1701)).Target);
            Assert.IsType<FlurryInstanceFactory>(GCHandle.FromIntPtr(FlurryTypes.GetUnityType(1702)).Target);
            Assert.NotSame(GCHandle.FromIntPtr(FlurryTypes.GetUnityType(1702)).Target, GCHandle.FromIntPtr(FlurryTypes.GetUnityType(1702)).Target);
            Assert.Equal(IntPtr.Zero, FlurryTypes.GetUnityType(1703));
        }

        [Fact]
        public void EveryCallReachesTheSdkOnTheUIThreadThroughExportsAndBridges()
        {
            Phone.Start();
            var mark = Api.Log.Length;
            var shared = Phone.Handle(FlurryAnalyticsNative.Create());
            var separate = Phone.Handle(new FlurryInstanceFactory().CreateInstance());
            var parameters = Phone.Handle(new Dictionary<string, string> { { "level", "3" } });
            long* args = stackalloc long[2];
            // Runs one call through both paths with the same two slots. Each path must return -1,
            // so each SDK line is expected twice in a row.
            Action<Export, Export, long, long> call = (export, bridge, slot0, slot1) =>
            {
                args[0] = slot0;
                args[1] = slot1;
                Assert.Equal(-1, export(shared, args));
                Assert.Equal(-1, bridge(separate, args));
            };

            call(FlurryExports.ExportStartSession, Interop.BridgeStartSession, Phone.Text("key"), 0);
            call(FlurryExports.ExportEndSession, Interop.BridgeEndSession, 0, 0);
            call(FlurryExports.ExportLogEvent, Interop.BridgeLogEvent, Phone.Text("jump"), 0);
            call(FlurryExports.ExportLogEventWithParams, Interop.BridgeLogEventWithParams, Phone.Text("jump"), parameters);
            call(FlurryExports.ExportLogTimedEvent, Interop.BridgeLogTimedEvent, Phone.Text("run"), 0);
            call(FlurryExports.ExportLogTimedEventWithParams, Interop.BridgeLogTimedEventWithParams, Phone.Text("run"), parameters);
            call(FlurryExports.ExportEndTimedEvent, Interop.BridgeEndTimedEvent, Phone.Text("run"), 0);
            call(FlurryExports.ExportOnError, Interop.BridgeOnError, Phone.Text("crash"), Phone.Handle(new InvalidOperationException("oops")));
            call(FlurryExports.ExportOnPageView, Interop.BridgeOnPageView, 0, 0);
            call(FlurryExports.ExportSetUserId, Interop.BridgeSetUserId, Phone.Text("player"), 0);
            // Numbers such as the age go into the slot as they are, not as text handles.
            call(FlurryExports.ExportSetAge, Interop.BridgeSetAge, 30, 0);
            call(FlurryExports.ExportSetGender, Interop.BridgeSetGender, 1, 0);
            // 1500 milliseconds are expected to reach the SDK as 1 second, so the fraction is
            // dropped.
            call(FlurryExports.ExportSetContinueSessionMillis, Interop.BridgeSetContinueSessionMillis, 1500, 0);

            var expected = new[]
            {
                "StartSession(key)", "EndSession()", "LogEvent(jump)", "LogEvent(jump, {level=3})", "LogEvent(run, True)",
                "LogEvent(run, {level=3}, True)", "EndTimedEvent(run)", "LogError(crash, oops)", "LogPageView()", "SetUserId(player)",
                "SetAge(30)", "SetGender(Male)", "SetSessionContinueSeconds(1)"
            };
            Assert.Equal(expected.SelectMany(line => new[] { line, line }), SdkCallsSince(mark));
        }

        [Fact]
        public void GenderZeroIsFemaleAndAnyOtherValueButOneUnknown()
        {
            Phone.Start();
            var mark = Api.Log.Length;
            var flurry = FlurryAnalyticsNative.Create();

            flurry.SetGender(0);
            // 0 maps to Female and 1 to Male, while -1 is expected as Unknown.
            flurry.SetGender(-1);

            Assert.Equal(new[] { "SetGender(Female)", "SetGender(Unknown)" }, SdkCallsSince(mark));
        }

        [Fact]
        public void ParametersAreCopiedBeforeTheCallIsQueued()
        {
            Phone.Start();
            var mark = Api.Log.Length;
            var parameters = new Dictionary<string, string> { { "level", "3" } };
            var uiBusy = new ManualResetEventSlim();
            // Blocking the UI thread keeps the logged call in the queue while the dictionary is
            // changed below.
            Dispatcher.InvokeOnUIThread(() => uiBusy.Wait());

            FlurryAnalyticsNative.Create().LogEventWithParams("jump", parameters);
            parameters["level"] = "4";
            parameters["coins"] = "9";
            // Releasing the UI thread lets the queued call run. It must see only level=3, so the
            // parameters were copied when the call was made, not when it ran.
            uiBusy.Set();

            Assert.Equal(new[] { "LogEvent(jump, {level=3})" }, SdkCallsSince(mark));
        }
    }
}
