/*
 * Supplies factory types whose CreateInstance builds an object by passing UIntPtr.Zero to its
 * constructor. It also supplies a class of static invokers that forward calls to an AdColony
 * platform bridge. Each invoker receives the bridge as a long handle and its arguments as a
 * pointer to consecutive 64-bit slots. It turns the handle back into an object through
 * WinRTBridge.GCHandledObjects, casts it to IAdColonyPlatformBridge and calls one member. Invokers
 * that call a void member or change an event subscription return -1, while the query invoker
 * returns a handle made from the call's result.
 */
namespace UnityEngine.Internal.Types {
    
    
    public sealed class BitStringFactory : UnityEngine.Internal.UnityType {
        
        public BitStringFactory() {
        }
        
        /// <summary>
        /// The constructor argument is UIntPtr.Zero, the same value every factory in this namespace
        /// passes, so CreateInstance takes no input and each call returns a fresh instance.
        /// </summary>
        public override object CreateInstance() {
            return new global::BitString(global::System.UIntPtr.Zero);
        }
    }

    public sealed class BitmapDataFactory : UnityEngine.Internal.UnityType {
        
        public override object CreateInstance() {
            return new global::BitmapData(global::System.UIntPtr.Zero);
        }
    }

    public sealed class ByteArrayFactory : UnityEngine.Internal.UnityType {
        
        public ByteArrayFactory() {
        }
        
        public override object CreateInstance() {
            return new global::ByteArray(global::System.UIntPtr.Zero);
        }
    }

    public sealed class GCMPluginFactory : UnityEngine.Internal.UnityType {
        
        public override object CreateInstance() {
            return new global::GCMPlugin(global::System.UIntPtr.Zero);
        }
    }

    public sealed class JPGEncoderFactory : UnityEngine.Internal.UnityType {
        
        public override object CreateInstance() {
            return new global::JPGEncoder(global::System.UIntPtr.Zero);
        }
    }

    /// <summary>
    /// The Android, iOS and simulated AdColony factories differ only in the concrete type they
    /// construct.
    /// </summary>
    public sealed class AdColonyAndroidFactory : UnityEngine.Internal.UnityType {
        
        public override object CreateInstance() {
            return new global::Seltalio.Plugins.AdColony.Internal.AdColonyAndroid(global::System.UIntPtr.Zero);
        }
    }

    public sealed class AdColonyIOSFactory : UnityEngine.Internal.UnityType {
        
        public override object CreateInstance() {
            return new global::Seltalio.Plugins.AdColony.Internal.AdColonyIOS(global::System.UIntPtr.Zero);
        }
    }

    public sealed class AdColonySimulatedFactory : UnityEngine.Internal.UnityType {
        
        public override object CreateInstance() {
            return new global::Seltalio.Plugins.AdColony.Internal.AdColonySimulated(global::System.UIntPtr.Zero);
        }
    }

    /// <summary>
    /// Every invoker has the same signature, a bridge handle plus an argument pointer, and every
    /// one casts the resolved object to IAdColonyPlatformBridge, so a handle to any other type
    /// makes the cast throw.
    /// </summary>
    public sealed class AdColonyBridgeInvokers : UnityEngine.Internal.UnityType {
        
        /// <summary>
        /// The single args slot holds a handle to an AdColonyAdAttemptFinishEvent delegate, which
        /// is resolved and added to the bridge's onAdAttemptFinished event. The -1 return carries
        /// no value.
        /// </summary>
        public static unsafe long SubscribeAdAttemptFinished(long instance, long* args) {
            ((global::Seltalio.Plugins.AdColony.Internal.IAdColonyPlatformBridge)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).onAdAttemptFinished += ((global::Seltalio.Plugins.AdColony.Internal.AdColonyAdAttemptFinishEvent)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        public static unsafe long SubscribeAdStarted(long instance, long* args) {
            ((global::Seltalio.Plugins.AdColony.Internal.IAdColonyPlatformBridge)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).onAdStarted += ((global::Seltalio.Plugins.AdColony.Internal.AdColonyAdStartEvent)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        public static unsafe long SubscribeV4VCReward(long instance, long* args) {
            ((global::Seltalio.Plugins.AdColony.Internal.IAdColonyPlatformBridge)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).onV4VCReward += ((global::Seltalio.Plugins.AdColony.Internal.AdColonyV4VCRewardEvent)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        /// <summary>
        /// Slot 0 is read as an IntPtr to a UTF-16 string via PtrToStringUni. Slot 1 is a handle to
        /// a pinned string array, resolved with GCHandleToPinnedArrayObject. Both go to Configure
        /// in that order.
        /// </summary>
        public static unsafe long ConfigureBridge(long instance, long* args) {
            ((global::Seltalio.Plugins.AdColony.Internal.IAdColonyPlatformBridge)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Configure(System.Runtime.InteropServices.Marshal.PtrToStringUni(*((global::System.IntPtr*)(args))), ((string[])(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1)))));
            return -1;
        }
        
        public static unsafe long QueryVirtualCurrencyRewardAvailable(long instance, long* args) {
            // The bridge's answer is wrapped in a new handle by ObjectToGCHandle, and that handle
            // is the return value.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Seltalio.Plugins.AdColony.Internal.IAdColonyPlatformBridge)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IsVirtualCurrencyRewardAvailable(System.Runtime.InteropServices.Marshal.PtrToStringUni(*((global::System.IntPtr*)(args)))));
        }
        
        /// <summary>
        /// Slot 0 is a UTF-16 string pointer for the zone. Slots 1 and 2 are each read only as the
        /// signed byte at the start of the slot, and any nonzero byte becomes true. For example, a
        /// slot whose first byte is 1 passes true, and 0 passes false.
        /// </summary>
        public static unsafe long PlayVideoAdWithPopups(long instance, long* args) {
            ((global::Seltalio.Plugins.AdColony.Internal.IAdColonyPlatformBridge)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).PlayVideoAdForZoneWithPopups(System.Runtime.InteropServices.Marshal.PtrToStringUni(*((global::System.IntPtr*)(args))), (0 != *((sbyte*)(args + 1))), (0 != *((sbyte*)(args + 2))));
            return -1;
        }
        
        /// <summary>
        /// Removal only takes effect when the resolved delegate equals one added earlier. Otherwise
        /// the C# -= operator leaves the event unchanged without error.
        /// </summary>
        public static unsafe long UnsubscribeAdAttemptFinished(long instance, long* args) {
            ((global::Seltalio.Plugins.AdColony.Internal.IAdColonyPlatformBridge)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).onAdAttemptFinished -= ((global::Seltalio.Plugins.AdColony.Internal.AdColonyAdAttemptFinishEvent)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        public static unsafe long UnsubscribeAdStarted(long instance, long* args) {
            ((global::Seltalio.Plugins.AdColony.Internal.IAdColonyPlatformBridge)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).onAdStarted -= ((global::Seltalio.Plugins.AdColony.Internal.AdColonyAdStartEvent)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        public static unsafe long UnsubscribeV4VCReward(long instance, long* args) {
            ((global::Seltalio.Plugins.AdColony.Internal.IAdColonyPlatformBridge)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).onV4VCReward -= ((global::Seltalio.Plugins.AdColony.Internal.AdColonyV4VCRewardEvent)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
    }

    /// <summary>
    /// The Chartboost factories follow the same pattern as the AdColony ones, constructing their
    /// platform type with UIntPtr.Zero.
    /// </summary>
    public sealed class ChartboostAndroidFactory : UnityEngine.Internal.UnityType {
        
        public override object CreateInstance() {
            return new global::Seltalio.Plugins.Chartboost.Internal.ChartboostAndroid(global::System.UIntPtr.Zero);
        }
    }

    public sealed class ChartboostIOSFactory : UnityEngine.Internal.UnityType {
        
        public override object CreateInstance() {
            return new global::Seltalio.Plugins.Chartboost.Internal.ChartboostIOS(global::System.UIntPtr.Zero);
        }
    }
}
