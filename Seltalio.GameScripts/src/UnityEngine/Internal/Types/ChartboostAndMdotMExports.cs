/*
 * Exposes the Chartboost and MdotM interstitial bridge operations as static entry points that all
 * share one shape: a 64-bit handle naming the target object, a pointer to 8-byte argument slots,
 * and a 64-bit return value. Each method resolves the instance handle with
 * WinRTBridge.GCHandledObjects.GCHandleToObject, casts it to the provider's bridge interface, and
 * forwards to one member: an event add or remove, a cache or show call, a flag setter, or session
 * start. Callbacks also arrive as handles, so a Subscribe and its matching Unsubscribe must pass
 * handles that resolve to the same delegate. Methods with no result return -1, while
 * HasCachedInterstitial results come back as handles from ObjectToGCHandle. A small factory
 * creates MdotMAndroid instances.
 */
using System;

#pragma warning disable 109
#pragma warning disable 219
#pragma warning disable 1718

namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// <para>(Windows Runtime only) Used internally by Unity.</para>
    /// </summary>
    public sealed class ChartboostInterstitialExports : UnityEngine.Internal.UnityType
    {
        /// <summary>
        /// Reads one argument: the first slot holds a handle, which is resolved to a
        /// ChartboostLocationCallback and added to didCacheInterstitial. If the instance or the
        /// callback object has the wrong type, the cast throws InvalidCastException before the add
        /// accessor runs, so no subscription is made.
        /// </summary>
        public static unsafe System.Int64 SubscribeDidCacheInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCacheInterstitial += ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            // -1 is the fixed result of every entry point here that has nothing to return. It
            // carries no success or failure signal, so a problem can only surface as an exception
            // thrown out of the call.
            return -1;
        }
        /// <summary>
        /// Same pattern as SubscribeDidCacheInterstitial, but for didClickInterstitial. With
        /// default event accessors, subscribing the same delegate twice adds it twice, so it would
        /// then be invoked twice per event.
        /// </summary>
        public static unsafe System.Int64 SubscribeDidClickInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didClickInterstitial += ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 SubscribeDidCloseInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCloseInterstitial += ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 SubscribeDidDismissInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didDismissInterstitial += ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        /// <summary>
        /// The failure event takes the same ChartboostLocationCallback type as the other five
        /// events, so one delegate handle can be subscribed to any of them.
        /// </summary>
        public static unsafe System.Int64 SubscribeDidFailToLoadInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didFailToLoadInterstitial += ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 SubscribeDidShowInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didShowInterstitial += ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        /// <summary>
        /// Takes no arguments and never dereferences args, so any pointer value, including null, is
        /// accepted here.
        /// </summary>
        public static unsafe System.Int64 CacheInterstitial2(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CacheInterstitial( );

            return -1;
        }
        /// <summary>
        /// Unlike the other entry points, this one passes the callee's bool result to
        /// ObjectToGCHandle. The caller receives a handle to the boxed value, not 0 or 1, and must
        /// resolve that handle to read true or false.
        /// </summary>
        public static unsafe System.Int64 HasCachedInterstitial2(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasCachedInterstitial( ));
        }
        /// <summary>
        /// Removes the callback that slot 0 resolves to from didCacheInterstitial. With default
        /// event accessors, removal matches by delegate equality, so the handle should resolve to
        /// the delegate given to the matching Subscribe call. Removing a delegate that was never
        /// added leaves the event unchanged.
        /// </summary>
        public static unsafe System.Int64 UnsubscribeDidCacheInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCacheInterstitial -= ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 UnsubscribeDidClickInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didClickInterstitial -= ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 UnsubscribeDidCloseInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCloseInterstitial -= ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 UnsubscribeDidDismissInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didDismissInterstitial -= ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 UnsubscribeDidFailToLoadInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didFailToLoadInterstitial -= ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        /// <summary>
        /// Each of the six Unsubscribe methods pairs with the Subscribe method of the same event
        /// name. Calling one without its earlier Subscribe is harmless under default event
        /// semantics, but it does not remove handlers attached to other events.
        /// </summary>
        public static unsafe System.Int64 UnsubscribeDidShowInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didShowInterstitial -= ( Seltalio.Plugins.Chartboost.Internal.ChartboostLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        /// <summary>
        /// Booleans travel in the first byte of slot 0, read as a signed byte: 0 gives false and
        /// any other value gives true. For example, 1 and 0xFF (read as -1) both become true. The
        /// rest of the slot is ignored.
        /// </summary>
        public static unsafe System.Int64 SetShouldDisplayInterstitial2(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetShouldDisplayInterstitial(*(System.SByte*)args != 0);

            return -1;
        }
        public static unsafe System.Int64 SetShouldRequestInterstitial2(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetShouldRequestInterstitial(*(System.SByte*)args != 0);

            return -1;
        }
        /// <summary>
        /// Reads its flag the same way as SetShouldDisplayInterstitial2, as a single byte where
        /// only zero means false.
        /// </summary>
        public static unsafe System.Int64 SetShouldRequestInterstitialsInFirstSession2(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetShouldRequestInterstitialsInFirstSession(*(System.SByte*)args != 0);

            return -1;
        }
        /// <summary>
        /// Like CacheInterstitial2, this reads no arguments. It only forwards to ShowInterstitial
        /// on the resolved bridge.
        /// </summary>
        public static unsafe System.Int64 ShowInterstitial2(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ShowInterstitial( );

            return -1;
        }
        /// <summary>
        /// Reads two string arguments, one per 8-byte slot: a pointer at args and a second pointer
        /// at args plus 8 bytes. Marshal.PtrToStringUni reads each as a null-terminated UTF-16
        /// string into a managed string, and a zero pointer yields null instead of throwing. Both
        /// strings are built before StartSession runs, so the native buffers only need to stay
        /// valid for the duration of this call.
        /// </summary>
        public static unsafe System.Int64 StartSession2(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.Chartboost.Internal.IChartboostPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartSession(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args), System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)((System.Byte*)args + 8)));

            return -1;
        }
    }
    /// <summary>
    /// <para>(Windows Runtime only) Used internally by Unity.</para>
    /// </summary>
    public sealed class MdotMInterstitialExports : UnityEngine.Internal.UnityType
    {
        /// <summary>
        /// Mirrors the Chartboost class entry for entry, but casts the instance to
        /// IMdotMPlatformBridge and the callback to MdotMLocationCallback. A handle to an object
        /// that does not implement IMdotMPlatformBridge fails the cast here.
        /// </summary>
        public static unsafe System.Int64 SubscribeDidCacheInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCacheInterstitial += ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 SubscribeDidClickInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didClickInterstitial += ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 SubscribeDidCloseInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCloseInterstitial += ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 SubscribeDidDismissInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didDismissInterstitial += ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 SubscribeDidFailToLoadInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didFailToLoadInterstitial += ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        /// <summary>
        /// The callback handle must resolve to an MdotMLocationCallback. A
        /// ChartboostLocationCallback handle throws InvalidCastException even when its signature
        /// looks the same, because delegate types do not convert between each other.
        /// </summary>
        public static unsafe System.Int64 SubscribeDidShowInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didShowInterstitial += ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 CacheInterstitial3(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CacheInterstitial( );

            return -1;
        }
        /// <summary>
        /// As with HasCachedInterstitial2, the bool result is returned as a handle to a boxed
        /// value, not as a raw 0 or 1, so callers resolve it the same way for both providers.
        /// </summary>
        public static unsafe System.Int64 HasCachedInterstitial3(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasCachedInterstitial( ));
        }
        /// <summary>
        /// Removal needs a handle that resolves to the MdotMLocationCallback used at subscription.
        /// With default accessors, an unequal delegate is silently left attached.
        /// </summary>
        public static unsafe System.Int64 UnsubscribeDidCacheInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCacheInterstitial -= ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 UnsubscribeDidClickInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didClickInterstitial -= ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 UnsubscribeDidCloseInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didCloseInterstitial -= ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 UnsubscribeDidDismissInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didDismissInterstitial -= ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 UnsubscribeDidFailToLoadInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didFailToLoadInterstitial -= ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        public static unsafe System.Int64 UnsubscribeDidShowInterstitial(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).didShowInterstitial -= ( Seltalio.Plugins.MdotM.Internal.MdotMLocationCallback )WinRTBridge.GCHandledObjects.GCHandleToObject(*args);

            return -1;
        }
        /// <summary>
        /// Reads the same single-byte flag encoding as the Chartboost setters, so 0 disables and
        /// any nonzero byte enables.
        /// </summary>
        public static unsafe System.Int64 SetShouldDisplayInterstitial3(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetShouldDisplayInterstitial(*(System.SByte*)args != 0);

            return -1;
        }
        public static unsafe System.Int64 SetShouldRequestInterstitial3(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetShouldRequestInterstitial(*(System.SByte*)args != 0);

            return -1;
        }
        /// <summary>
        /// Like the other MdotM setters, this forwards a bool decoded from the first byte of slot 0
        /// and ignores the remaining bytes.
        /// </summary>
        public static unsafe System.Int64 SetShouldRequestInterstitialsInFirstSession3(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetShouldRequestInterstitialsInFirstSession(*(System.SByte*)args != 0);

            return -1;
        }
        public static unsafe System.Int64 ShowInterstitial3(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ShowInterstitial( );

            return -1;
        }
        /// <summary>
        /// Reads only one string, from slot 0, while StartSession2 reads two. Anything placed in a
        /// second slot is ignored, and a zero pointer reaches StartSession as null.
        /// </summary>
        public static unsafe System.Int64 StartSession3(System.Int64 instance, System.Int64* args)
        {
            (( Seltalio.Plugins.MdotM.Internal.IMdotMPlatformBridge )WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartSession(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args));

            return -1;
        }
    }
    /// <summary>
    /// <para>(Windows Runtime only) Used internally by Unity.</para>
    /// </summary>
    public sealed class MdotMAndroidFactory : UnityEngine.Internal.UnityType
    {
        /// <summary>
        /// Creates a new MdotMAndroid on every call, so repeated calls return distinct objects. The
        /// constructor receives UIntPtr.Zero, and no other setup happens here.
        /// </summary>
        public override System.Object CreateInstance()
        {
            return new Seltalio.Plugins.MdotM.Internal.MdotMAndroid(System.UIntPtr.Zero);
        }
    }
    /// <summary>
    /// <para>(Windows Runtime only) Used internally by Unity.</para>
    /// </summary>
    public sealed class DefaultInstanceProvider : UnityEngine.Internal.UnityType
    {
    }
}
