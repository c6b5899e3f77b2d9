/*
 * Checks the ad-network export shims. Each export takes a handle to a bridge object plus a block
 * of 64-bit argument slots, unpacks the slots into handles, strings or flags, and calls the
 * matching method or event on the bridge. Here the bridge is an NSubstitute fake whose received
 * calls are verified afterwards. A third test checks that the engine-type factories build a fresh
 * object of the expected class on every call.
 */
using System;
using System.Collections.Generic;
using NSubstitute;
using Seltalio.Plugins.AdColony.Internal;
using Seltalio.Plugins.Chartboost.Internal;
using Seltalio.Plugins.MdotM.Internal;
using UnityEngine.Internal.Types;
using Xunit;

namespace Tests
{
    public unsafe class AdExportTests
    {
        [Fact]
        public void ChartboostAndMdotMExportsForwardEventsCallsAndFlags()
        {
            // Two slots cover the widest Chartboost call, StartSession with an app id and a
            // signature. Every call reuses the same block, so a slot must be set again before the
            // export that reads it.
            long* args = stackalloc long[2];
            var chartboost = Substitute.For<IChartboostPlatformBridge>();
            var handle = Phone.Handle(chartboost);
            ChartboostLocationCallback cached = () => { };
            args[0] = Phone.Handle(cached);
            // Exports that return nothing are expected to hand back -1.
            Assert.Equal(-1, ChartboostInterstitialExports.SubscribeDidCacheInterstitial(handle, args));
            ChartboostInterstitialExports.UnsubscribeDidCacheInterstitial(handle, args);
            chartboost.HasCachedInterstitial().Returns(true);
            // The bool result comes back as a handle, so Phone.Target is needed to turn it back
            // into the value the fake returned.
            Assert.Equal(true, Phone.Target(ChartboostInterstitialExports.HasCachedInterstitial2(handle, args)));
            ChartboostInterstitialExports.ShowInterstitial2(handle, args);
            // The assertions below expect 0x100 to arrive as false and 0x01 as true, so only the
            // lowest byte of the slot is taken as the flag.
            args[0] = 0x100;
            ChartboostInterstitialExports.SetShouldDisplayInterstitial2(handle, args);
            args[0] = 0x01;
            ChartboostInterstitialExports.SetShouldRequestInterstitial2(handle, args);
            args[0] = Phone.Text("app");
            args[1] = Phone.Text("signature");
            ChartboostInterstitialExports.StartSession2(handle, args);

            // These checks run after all the calls, so they confirm that each forwarded call
            // happened, not the order of the calls.
            chartboost.Received().didCacheInterstitial += cached;
            chartboost.Received().didCacheInterstitial -= cached;
            chartboost.Received().ShowInterstitial();
            chartboost.Received().SetShouldDisplayInterstitial(false);
            chartboost.Received().SetShouldRequestInterstitial(true);
            chartboost.Received().StartSession("app", "signature");

            var mdotm = Substitute.For<IMdotMPlatformBridge>();
            handle = Phone.Handle(mdotm);
            MdotMLocationCallback shown = () => { };
            args[0] = Phone.Handle(shown);
            MdotMInterstitialExports.SubscribeDidShowInterstitial(handle, args);
            MdotMInterstitialExports.CacheInterstitial3(handle, args);
            args[0] = 0x01;
            MdotMInterstitialExports.SetShouldRequestInterstitialsInFirstSession3(handle, args);
            args[0] = Phone.Text("app");
            MdotMInterstitialExports.StartSession3(handle, args);

            mdotm.Received().didShowInterstitial += shown;
            mdotm.Received().CacheInterstitial();
            mdotm.Received().SetShouldRequestInterstitialsInFirstSession(true);
            mdotm.Received().StartSession("app");
        }

        [Fact]
        public void AdColonyExportsForwardEventsConfigureQueryAndPlay()
        {
            // Three slots hold the zone text and then the two popup flags of
            // PlayVideoAdWithPopups.
            long* args = stackalloc long[3];
            var adColony = Substitute.For<IAdColonyPlatformBridge>();
            var handle = Phone.Handle(adColony);
            AdColonyV4VCRewardEvent reward = () => { };
            args[0] = Phone.Handle(reward);
            AdColonyBridgeInvokers.SubscribeV4VCReward(handle, args);
            AdColonyBridgeInvokers.UnsubscribeV4VCReward(handle, args);
            var zones = new[] { "zone1", "zone2" };
            args[0] = Phone.Text("app");
            // The zone array goes across as a single handle, and Configure must get that same
            // array instance.
            args[1] = Phone.Handle(zones);
            Assert.Equal(-1, AdColonyBridgeInvokers.ConfigureBridge(handle, args));
            adColony.IsVirtualCurrencyRewardAvailable("zone1").Returns(true);
            // Slot 0 now holds the zone for both the query and the play call. Slots 1 and 2 carry
            // the flags, again with 0x100 expected as false.
            args[0] = Phone.Text("zone1");
            Assert.Equal(true, Phone.Target(AdColonyBridgeInvokers.QueryVirtualCurrencyRewardAvailable(handle, args)));
            args[1] = 0x100;
            args[2] = 0x01;
            AdColonyBridgeInvokers.PlayVideoAdWithPopups(handle, args);

            adColony.Received().onV4VCReward += reward;
            adColony.Received().onV4VCReward -= reward;
            adColony.Received().Configure("app", zones);
            adColony.Received().PlayVideoAdForZoneWithPopups("zone1", false, true);
        }

        [Fact]
        public void FactoriesMakeANewObjectEachCall()
        {
            // Each pair names a factory and the exact class its CreateInstance must return.
            var factories = new Dictionary<UnityEngine.Internal.UnityType, Type>
            {
                { new BitStringFactory(), typeof(BitString) },
                { new BitmapDataFactory(), typeof(BitmapData) },
                { new ByteArrayFactory(), typeof(ByteArray) },
                { new GCMPluginFactory(), typeof(GCMPlugin) },
                { new JPGEncoderFactory(), typeof(JPGEncoder) },
                { new AdColonyAndroidFactory(), typeof(AdColonyAndroid) },
                { new AdColonyIOSFactory(), typeof(AdColonyIOS) },
                { new AdColonySimulatedFactory(), typeof(AdColonySimulated) },
                { new ChartboostAndroidFactory(), typeof(ChartboostAndroid) },
                { new ChartboostIOSFactory(), typeof(ChartboostIOS) },
                { new MdotMAndroidFactory(), typeof(MdotMAndroid) }
            };
            foreach (var factory in factories)
            {
                var made = factory.Key.CreateInstance();
                Assert.IsType(factory.Value, made);
                // A second CreateInstance must give a different object, which rules out a factory
                // that caches and reuses one instance.
                Assert.NotSame(made, factory.Key.CreateInstance());
            }
        }
    }
}
