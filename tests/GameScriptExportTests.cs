/*
 * Checks that the engine-facing export methods of the game's bridges unwrap the instance handle,
 * read each argument from an 8-byte slot, and call the matching member on the wrapped object.
 * Arguments are packed as the engine would pack them: strings as pointers to unmanaged UTF-16
 * text, objects and delegates as GC handles, floats in a slot's first four bytes, and ints, enums
 * and bools as plain values. NSubstitute substitutes record what arrived. Results come back as GC
 * handles that Phone.Target resolves, and the void exports asserted here return -1. The last test
 * checks that struct proxies create blank instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NORLAFEN.Subway.Level.TrackEvents;
using NORLAFEN.Subway.Pickups;
using NORLAFEN.Subway.Pickups.Pickers;
using NSubstitute;
using Seltalio.AdConstants.Internal;
using Seltalio.Common.FlurryAnalytics;
using Seltalio.Common.FlurryAnalytics.Internal;
using Seltalio.Common.Performance;
using Seltalio.HTTP;
using Seltalio.Monetization.Inmobi.Internal;
using Seltalio.Monetization.Offerwall;
using Seltalio.Plugins.DeviceUtility.Internal;
using Seltalio.Plugins.Vungle.Internal;
using TopRun;
using TopRun.Internal;
using UnityEngine;
using UnityEngine.Internal.Types;
using UnityTest;
using UnityTest.IntegrationTestRunner;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Marked unsafe because each test packs its arguments into a stackalloc'd block of long slots
    /// and passes a pointer to it, as the engine does.
    /// </summary>
    public unsafe class GameScriptExportTests
    {
        [Fact]
        public void AdAndAnalyticsExportsForwardWithTheirArguments()
        {
            // One slot is enough, since each call in this test sets only args[0].
            long* args = stackalloc long[1];
            // The getter returns a GC handle to the string, so Phone.Target turns it back into the
            // object for comparison.
            Assert.Equal("INMOBI_APP_ID_INTERSTITIAL_WP", Phone.Target(AdConstantsBridge.GetInmobiAppIdInterstitial(Phone.Handle(new AdConstantsWP()), args)));

            var flurry = Substitute.For<IFlurryAnalyticsBridge>();
            var flurryHandle = Phone.Handle(flurry);
            // Strings go in as pointers to unmanaged UTF-16 copies made by Phone.Text, and the
            // export reads the text behind the pointer.
            args[0] = Phone.Text("key");
            // A void export returns -1 here rather than a handle.
            Assert.Equal(-1, FlurryAnalyticsBridge.StartSession2(flurryHandle, args));
            // This value is beyond the 32-bit range, so the SetContinueSessionMillis receipt below
            // checks that the whole 64-bit slot is forwarded.
            args[0] = 10000000000L;
            FlurryAnalyticsBridge.SetContinueSessionMillis2(flurryHandle, args);
            // 0x100 has a zero low byte. The receipt of false below shows that the bool is read
            // from that byte alone, not from the whole slot.
            args[0] = 0x100;
            FlurryAnalyticsBridge.SetCaptureUncaughtExceptions2(flurryHandle, args);
            // 1 arrives as Gender.Male, so the slot value is cast straight to the enum.
            args[0] = 1;
            FlurryAnalyticsBridge.SetGender2(flurryHandle, args);
            // Received() checks that the substitute recorded each call with exactly these
            // arguments; a missing or altered argument fails here.
            flurry.Received().StartSession("key");
            flurry.Received().SetContinueSessionMillis(10000000000L);
            flurry.Received().SetCaptureUncaughtExceptions(false);
            flurry.Received().SetGender(Gender.Male);

            var inmobi = Substitute.For<IInmobiPlatformBridge>();
            InmobiCallback cached = key => { };
            // Delegates travel as GC handles. The same slot serves both add and remove, so both
            // exports must pass on the one delegate instance.
            args[0] = Phone.Handle(cached);
            InmobiPlatformBridge.AddDidCacheAdHandler(Phone.Handle(inmobi), args);
            InmobiPlatformBridge.RemoveDidCacheAdHandler(Phone.Handle(inmobi), args);
            inmobi.Received().didCacheAd += cached;
            inmobi.Received().didCacheAd -= cached;

            var vungle = Substitute.For<IVunglePlatformBridge>();
            // Returns(true) makes a bool come back through the export's result handle.
            vungle.InitVungle("app").Returns(true);
            args[0] = Phone.Text("app");
            Assert.Equal(true, Phone.Target(VungleBridge.InvokeInitVungle(Phone.Handle(vungle), args)));
            var options = new Hashtable();
            args[0] = Phone.Handle(options);
            VungleBridge.InvokePlayAdWithOptions(Phone.Handle(vungle), args);
            vungle.Received().PlayAdWithOptions(options);

            var device = Substitute.For<IDeviceUtilityPlatformBridge>();
            device.GetBatteryLevel().Returns(77);
            // The int result is boxed behind a handle, and Target yields the boxed 77 that
            // Assert.Equal compares.
            Assert.Equal(77, Phone.Target(DeviceUtilityBridge.InvokeGetBatteryLevel(Phone.Handle(device), args)));
            args[0] = 3;
            DeviceUtilityBridge.InvokeSetKeyboardReturnType(Phone.Handle(device), args);
            device.Received().SetKeyboardReturnType(3);

            var offer = Substitute.For<IDisplayableOffer>();
            var texture = new Texture2D();
            args[0] = Phone.Handle(texture);
            // The setter export unwraps the texture handle and assigns it to the property.
            // Assert.Same proves the same object arrived, not an equal one.
            DisplayableOfferBridge.SetTexture(Phone.Handle(offer), args);
            Assert.Same(texture, offer.texture);
        }

        [Fact]
        public void RequestAndResponseExportsReadFloatsIntsAndHandles()
        {
            long* args = stackalloc long[1];
            var request = Substitute.For<IRequest>();
            var handle = Phone.Handle(request);
            *(float*)args = 2.5f;
            // 2.5f was written into the slot's first four bytes, so SetTimeout must reinterpret
            // those bytes as a float; reading the slot as a long would give a different number.
            RequestBridge.SetTimeout(handle, args);
            // 2 is cast to RequestState, which the assert below expects to be Done.
            args[0] = 2;
            RequestBridge.SetState(handle, args);
            var uri = new Uri("https://example.test/");
            args[0] = Phone.Handle(uri);
            RequestBridge.SetUri(handle, args);
            RequestBridge.FetchResponse2(handle, args);

            // Properties set on a substitute keep their values, so these reads see what the
            // exports assigned.
            Assert.Equal(2.5f, request.timeout);
            Assert.Equal(RequestState.Done, request.state);
            Assert.Same(uri, request.uri);
            request.Received().FetchResponse();
            var response = Substitute.For<IResponse>();
            response.status.Returns(404);
            // The response is unwrapped from its handle, and its status of 404 comes back boxed
            // behind a result handle.
            Assert.Equal(404, Phone.Target(ResponseBridge.GetStatus(Phone.Handle(response), args)));
        }

        [Fact]
        public void LevelAndPickupExportsForward()
        {
            long* args = stackalloc long[1];
            // Fully qualified because System.ICloneable is also in scope through the System
            // import.
            var cloneable = Substitute.For<NORLAFEN.Core.ICloneable>();
            var copy = new object();
            cloneable.Clone().Returns(copy);
            // Clone's result returns as a handle to the very object configured, checked by
            // reference.
            Assert.Same(copy, Phone.Target(CloneableBridge.InvokeClone(Phone.Handle(cloneable), args)));

            var activity = Substitute.For<IMoveObjectActivityInitializer>();
            activity.Speed.Returns(4.5f);
            // A float property's value returns boxed behind a handle, not packed into the returned
            // long.
            Assert.Equal(4.5f, Phone.Target(MoveObjectActivityBridge.InvokeGetSpeed(Phone.Handle(activity), args)));

            var picker = Substitute.For<IPicker>();
            picker.DoUpdate().Returns(true);
            // A real PickupManager2, not a substitute, is passed by handle as DoAdd's argument.
            var manager = new PickupManager2();
            args[0] = Phone.Handle(manager);
            PickerBridge.InvokeDoAdd(Phone.Handle(picker), args);
            Action<PickerRemoveRequestEvent> remove = e => { };
            args[0] = Phone.Handle(remove);
            PickerBridge.InvokeAddOnRemoveRequest(Phone.Handle(picker), args);
            PickerBridge.InvokeRemoveOnRemoveRequest(Phone.Handle(picker), args);
            Assert.Equal(true, Phone.Target(PickerBridge.InvokeDoUpdate(Phone.Handle(picker), args)));
            picker.Received().DoAdd(manager);
            picker.Received().OnRemoveRequest += remove;
            picker.Received().OnRemoveRequest -= remove;
        }

        [Fact]
        public void TournamentExportsForward()
        {
            long* args = stackalloc long[1];
            var manager = Substitute.For<IManager>();
            var handle = Phone.Handle(manager);
            args[0] = Phone.Text("NO");
            ManagerBridge.SetCountry(handle, args);
            var rank = Substitute.For<IRank>();
            rank.rank.Returns(3);
            manager.GetPlayerRank("key").Returns(rank);
            args[0] = Phone.Text("key");
            // The calls are chained: GetPlayerRank2 returns a handle to the rank, which becomes
            // the instance handle for RankBridge.GetRank. The args block still holds the key's
            // text pointer at that point.
            Assert.Equal(3, Phone.Target(RankBridge.GetRank(ManagerBridge.GetPlayerRank2(handle, args), args)));
            args[0] = 1234;
            ManagerBridge.SetHighScore(handle, args);
            // 0x100 again has a zero low byte, so pauseRefreshing is set to false.
            args[0] = 0x100;
            ManagerBridge.SetPauseRefreshing(handle, args);
            EventHandler<PlayerInfoChangedEventArgs> changed = (sender, e) => { };
            args[0] = Phone.Handle(changed);
            ManagerBridge.AddPlayerInfoChangedHandler(handle, args);
            ManagerBridge.RemovePlayerInfoChangedHandler(handle, args);

            Assert.Equal("NO", manager.country);
            Assert.Equal(1234, manager.highScore);
            Assert.False(manager.pauseRefreshing);
            manager.Received().playerInfoChanged += changed;
            manager.Received().playerInfoChanged -= changed;

            var tournament = Substitute.For<ITournament>();
            tournament.GetBestScoreForRank(2).Returns(900);
            args[0] = 2;
            // The int 2 is forwarded as the rank, and the score of 900 comes back boxed.
            Assert.Equal(900, Phone.Target(TournamentBridge.GetBestScoreForRank2(Phone.Handle(tournament), args)));
            var player = Substitute.For<IPlayer>();
            player.score.Returns(55);
            var players = Substitute.For<ITournamentPlayerManager>();
            players.GetPlayerByPublicKey("abc").Returns(player);
            args[0] = Phone.Text("abc");
            // Same chaining as above: the player handle from the public-key lookup is the instance
            // for PlayerBridge.GetScore, which yields 55.
            Assert.Equal(55, Phone.Target(PlayerBridge.GetScore(TournamentPlayerManagerBridge.GetPlayerByPublicKey2(Phone.Handle(players), args), args)));
        }

        [Fact]
        public void TestToolExportsForward()
        {
            long* args = stackalloc long[1];
            var configurator = Substitute.For<IAssertionComponentConfigurator>();
            var handle = Phone.Handle(configurator);
            *(float*)args = 0.25f;
            // 0.25f sits in the slot's first four bytes, and this setter reads it as a float.
            AssertionConfiguratorBridge.SetTimeCheckRepeatFrequency(handle, args);
            args[0] = 7;
            AssertionConfiguratorBridge.SetUpdateCheckStartOnFrame(handle, args);
            // 1 reads as true for the bool property.
            args[0] = 1;
            AssertionConfiguratorBridge.SetTimeCheckRepeat(handle, args);
            // Received() on a property setter checks that the property was assigned exactly this
            // value.
            configurator.Received().TimeCheckRepeatFrequency = 0.25f;
            configurator.Received().UpdateCheckStartOnFrame = 7;
            configurator.Received().TimeCheckRepeat = true;

            var component = Substitute.For<ITestComponent>();
            component.IsExceptionExpected("Boom").Returns(true);
            args[0] = Phone.Text("Boom");
            Assert.Equal(true, Phone.Target(TestComponentBridge.IsExceptionExpected2(Phone.Handle(component), args)));
            // 0x100 yields false, as with the other bool arguments.
            args[0] = 0x100;
            TestComponentBridge.EnableTest2(Phone.Handle(component), args);
            component.Received().EnableTest(false);

            var callback = Substitute.For<ITestRunnerCallback>();
            var results = new List<TestResult> { new TestResult() };
            // A whole List<TestResult> passes as one handle, and RunFinished must receive that
            // same list.
            args[0] = Phone.Handle(results);
            TestRunnerCallbackBridge.InvokeRunFinished(Phone.Handle(callback), args);
            args[0] = Phone.Handle(results[0]);
            TestRunnerCallbackBridge.InvokeTestStarted(Phone.Handle(callback), args);
            callback.Received().RunFinished(results);
            callback.Received().TestStarted(results[0]);
        }

        [Fact]
        public void StructProxiesGiveBlankInstances()
        {
            // CategoryThresholds is compared by value with its default.
            Assert.Equal(default(CategoryThresholds), new CategoryThresholdsBridge().CreateInstance());
            // For the other proxies only the type of the created instance is checked.
            Assert.IsType<NORLAFEN.Core.Utilities.GameObjectPositionWrapper>(new GameObjectPositionWrapperProxy().CreateInstance());
            Assert.IsType<NORLAFEN.Core.Utilities.ModelInfo>(new ModelInfoProxy().CreateInstance());
            Assert.IsType<NORLAFEN.Core.Utilities.ObjectModelInfo>(new ObjectModelInfoProxy().CreateInstance());
            Assert.IsType<NORLAFEN.Core.Utilities.SubMeshInfo>(new SubMeshInfoProxy().CreateInstance());
            Assert.IsType<NORLAFEN.Subway.Level.PerformanceLevelModelInfo>(new PerformanceLevelModelInfoProxy().CreateInstance());
            Assert.IsType<NORLAFEN.Subway.Level.TargetWeightPair>(new TargetWeightPairProxy().CreateInstance());
            Assert.IsType<NORLAFEN.Subway.Level.Placeholders.PrefabSpawnInfo>(new PrefabSpawnInfoProxy().CreateInstance());
        }
    }
}
