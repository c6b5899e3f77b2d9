/*
 * Lets callers that hold only opaque 64-bit object handles reach members of device, ad, clone,
 * track-activity and picker interfaces. Each static Invoke method turns the instance handle back
 * into an object with GCHandledObjects.GCHandleToObject and casts it to one interface. It then
 * makes exactly one member access and either wraps the result with ObjectToGCHandle or returns -1
 * when the member yields nothing. Arguments are read from the args pointer: objects and delegates
 * as handles in args[0], strings as UTF-16 pointers, and primitives by reinterpreting the bytes of
 * the first slot. The proxy classes override CreateInstance to produce default(T) for one type,
 * and the remaining UnityType subclasses declare no members; no state is kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using WinRTBridge;

namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Forwards device queries and settings to the object behind the instance handle, which must
    /// implement IDeviceUtilityPlatformBridge. The getters return a handle to their result, and the
    /// three setters return -1.
    /// </summary>
    public sealed class DeviceUtilityBridge : UnityEngine.Internal.UnityType
    {
        /// <summary>
        /// The instance argument is a handle, not a pointer: GCHandleToObject resolves it, and the
        /// explicit cast throws InvalidCastException if the object does not implement the
        /// interface. If the handle resolves to null, the member access throws
        /// NullReferenceException. args is not read because the property takes no parameters.
        /// </summary>
        public unsafe static long InvokeHasPhysicalBackButton(long instance, long* args)
        {

            // The property value is not returned directly; it goes through ObjectToGCHandle, so
            // the caller receives a handle it must resolve itself.
            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).hasPhysicalBackButton);
        }

        public unsafe static long InvokeIsFlexionDevice(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).isFlexionDevice);
        }

        public unsafe static long InvokeIsKindleDevice(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).isKindleDevice);
        }

        /// <summary>
        /// Unlike the three property reads above, this and the following getters call a
        /// parameterless method, so any platform query that method performs runs again on every
        /// invocation; nothing is cached here.
        /// </summary>
        public unsafe static long InvokeGetAndroidAdvertisingID(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetAndroidAdvertisingID());
        }

        public unsafe static long InvokeGetAndroidApiLevel(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetAndroidApiLevel());
        }

        public unsafe static long InvokeGetAndroidExternalSavePath(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetAndroidExternalSavePath());
        }

        public unsafe static long InvokeGetAndroidVersionCode(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetAndroidVersionCode());
        }

        public unsafe static long InvokeGetBatteryLevel(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetBatteryLevel());
        }

        public unsafe static long InvokeGetBuildIdentifier(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetBuildIdentifier());
        }

        public unsafe static long InvokeGetBundleVersion(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetBundleVersion());
        }

        public unsafe static long InvokeGetCachePath(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetCachePath());
        }

        public unsafe static long InvokeGetCurrentMemoryUsage(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetCurrentMemoryUsage());
        }

        public unsafe static long InvokeGetDeviceFreeMemory(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetDeviceFreeMemory());
        }

        public unsafe static long InvokeGetDeviceIdentifier(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetDeviceIdentifier());
        }

        public unsafe static long InvokeGetFreeDiskSpace(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetFreeDiskSpace());
        }

        public unsafe static long InvokeGetFreeSDCardSpace(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetFreeSDCardSpace());
        }

        public unsafe static long InvokeGetIOSOtherAudioPlaying(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetIOSOtherAudioPlaying());
        }

        public unsafe static long InvokeGetLocale(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetLocale());
        }

        public unsafe static long InvokeGetMemoryUsageLimit(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetMemoryUsageLimit());
        }

        public unsafe static long InvokeGetOSIdentifier(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetOSIdentifier());
        }

        public unsafe static long InvokeGetOSVersion(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetOSVersion());
        }

        public unsafe static long InvokeGetPeakMemoryUsage(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetPeakMemoryUsage());
        }

        public unsafe static long InvokeGetTotalDiskSpace(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetTotalDiskSpace());
        }

        public unsafe static long InvokeGetTotalSDCardSpace(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetTotalSDCardSpace());
        }

        public unsafe static long InvokeGetUserDataPath(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).GetUserDataPath());
        }

        /// <summary>
        /// args[0] is read as a native pointer to a null-terminated UTF-16 string and copied into a
        /// managed string before the call. A zero pointer gives a null string under
        /// Marshal.PtrToStringUni, and that null is passed straight to SetDeviceClipBoard.
        /// </summary>
        public unsafe static long InvokeSetDeviceClipBoard(long instance, long* args)
        {
            ((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).SetDeviceClipBoard(Marshal.PtrToStringUni(((IntPtr*)args)[0]));

            // A void member has no result to wrap, so -1 is returned in place of a handle; the
            // caller should not treat this value as an object handle.
            return -1;
        }

        /// <summary>
        /// Only the lowest-addressed byte of the first argument slot is read, as a signed byte, and
        /// any nonzero value means true. For example, a caller writing 1 or 0xFF (which is -1 as
        /// sbyte) gets true, 0 gets false, and the other seven bytes of the slot are ignored.
        /// </summary>
        public unsafe static long InvokeSetDeviceUtilityDebugEnabled(long instance, long* args)
        {
            ((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).SetDeviceUtilityDebugEnabled(((sbyte*)args)[0] != 0);

            return -1;
        }

        /// <summary>
        /// The first four bytes of the first slot are reinterpreted as an int. On a little-endian
        /// target the caller must therefore store the value in the low half of args[0]; the upper
        /// four bytes are never read.
        /// </summary>
        public unsafe static long InvokeSetKeyboardReturnType(long instance, long* args)
        {
            ((Seltalio.Plugins.DeviceUtility.Internal.IDeviceUtilityPlatformBridge)GCHandledObjects.GCHandleToObject(instance)).SetKeyboardReturnType(((int*)args)[0]);

            return -1;
        }

    }

    /// <summary>
    /// Declares no members of its own; whatever it does comes from UnityType.
    /// </summary>
    public sealed class EmptyBridgeStub1 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub2 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub3 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub4 : UnityEngine.Internal.UnityType
    {
    }

    /// <summary>
    /// Applies the same handle-dispatch pattern to IVunglePlatformBridge, covering initialisation,
    /// the cached-ad check, ad playback, pause and resume, and paired add/remove entry points for
    /// five events.
    /// </summary>
    public sealed class VungleBridge : UnityEngine.Internal.UnityType
    {
        /// <summary>
        /// The handler arrives as a handle in args[0] and is cast to the event's exact delegate
        /// type; a delegate of another type, even one with the same signature, throws
        /// InvalidCastException before any subscription happens. What += does with a null or
        /// duplicate handler is decided by the implementation's add accessor.
        /// </summary>
        public unsafe static long InvokeAddOnAdStart(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onAdStart += (Seltalio.Plugins.Vungle.Internal.VungleAdStartEvent)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        public unsafe static long InvokeAddOnAdUnavailable(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onAdUnavailable += (Seltalio.Plugins.Vungle.Internal.VungleAdUnavailableEvent)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        public unsafe static long InvokeAddOnCachedAdAvailable(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onCachedAdAvailable += (Seltalio.Plugins.Vungle.Internal.VungleCachedAdAvailableEvent)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        public unsafe static long InvokeAddOnVideoViewFinished(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onVideoViewFinished += (Seltalio.Plugins.Vungle.Internal.VungleVideoViewFinishedEvent)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        public unsafe static long InvokeAddOnWillCloseProductSheet(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onWillCloseProductSheet += (Seltalio.Plugins.Vungle.Internal.VungleWillCloseProductSheet)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        /// <summary>
        /// Takes one string, decoded from a UTF-16 pointer in args[0]. It is the only Vungle entry
        /// point with a string argument, and InitVungle's return value comes back as a handle.
        /// </summary>
        public unsafe static long InvokeInitVungle(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).InitVungle(Marshal.PtrToStringUni(((IntPtr*)args)[0])));
        }

        /// <summary>
        /// Returns a handle to the result of IsCachedAdAvailable. The onCachedAdAvailable event,
        /// subscribed through InvokeAddOnCachedAdAvailable, is the push-style counterpart to this
        /// poll.
        /// </summary>
        public unsafe static long InvokeIsCachedAdAvailable(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).IsCachedAdAvailable());
        }

        /// <summary>
        /// OnPause and OnResume take no arguments and leave args unread. Nothing here enforces that
        /// they are paired or called in order; that is up to the caller and the implementation.
        /// </summary>
        public unsafe static long InvokeOnPause(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).OnPause();

            return -1;
        }

        public unsafe static long InvokeOnResume(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).OnResume();

            return -1;
        }

        /// <summary>
        /// Plays with no options. InvokePlayAdWithOptions is the variant that supplies a
        /// dictionary.
        /// </summary>
        public unsafe static long InvokePlayAd(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).PlayAd();

            return -1;
        }

        /// <summary>
        /// The options are passed as an object handle and cast to the non-generic IDictionary, so
        /// any dictionary implementing it is accepted. An object that does not implement it throws
        /// InvalidCastException, while a null reference passes through the cast as null.
        /// </summary>
        public unsafe static long InvokePlayAdWithOptions(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).PlayAdWithOptions((System.Collections.IDictionary)GCHandledObjects.GCHandleToObject(args[0]));

            return -1;
        }

        /// <summary>
        /// If the implementation uses a field-like event, -= removes only a delegate equal to one
        /// that was added (same target and method). Passing the same handle used with
        /// InvokeAddOnAdStart is the direct way to undo that subscription; an unmatched delegate
        /// leaves the list unchanged.
        /// </summary>
        public unsafe static long InvokeRemoveOnAdStart(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onAdStart -= (Seltalio.Plugins.Vungle.Internal.VungleAdStartEvent)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        public unsafe static long InvokeRemoveOnAdUnavailable(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onAdUnavailable -= (Seltalio.Plugins.Vungle.Internal.VungleAdUnavailableEvent)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        /// <summary>
        /// Each remove entry point mirrors its add counterpart exactly, with the same delegate
        /// cast, so a handler added through one event's add method must be removed through that
        /// same event's remove method.
        /// </summary>
        public unsafe static long InvokeRemoveOnCachedAdAvailable(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onCachedAdAvailable -= (Seltalio.Plugins.Vungle.Internal.VungleCachedAdAvailableEvent)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        public unsafe static long InvokeRemoveOnVideoViewFinished(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onVideoViewFinished -= (Seltalio.Plugins.Vungle.Internal.VungleVideoViewFinishedEvent)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        public unsafe static long InvokeRemoveOnWillCloseProductSheet(long instance, long* args)
        {
            ((Seltalio.Plugins.Vungle.Internal.IVunglePlatformBridge)GCHandledObjects.GCHandleToObject(instance)).onWillCloseProductSheet -= (Seltalio.Plugins.Vungle.Internal.VungleWillCloseProductSheet)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

    }

    public sealed class EmptyBridgeStub5 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub6 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub7 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub8 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub9 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub10 : UnityEngine.Internal.UnityType
    {
    }

    /// <summary>
    /// Has a single entry point for NORLAFEN.Core.ICloneable, which is not System.ICloneable. An
    /// object implementing only the System interface fails the cast.
    /// </summary>
    public sealed class CloneableBridge : UnityEngine.Internal.UnityType
    {
        /// <summary>
        /// The clone produced by the implementation is handed back through ObjectToGCHandle like
        /// any other result, so the caller resolves it separately from the source object.
        /// </summary>
        public unsafe static long InvokeClone(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((NORLAFEN.Core.ICloneable)GCHandledObjects.GCHandleToObject(instance)).Clone());
        }

    }

    public sealed class EmptyBridgeStub11 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub12 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub13 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub14 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub15 : UnityEngine.Internal.UnityType
    {
    }

    /// <summary>
    /// CreateInstance yields default(GameObjectPositionWrapper). If that type is a struct, the
    /// result is a zero-initialised value boxed into object; if it is a class, the result is null.
    /// </summary>
    public sealed class GameObjectPositionWrapperProxy : UnityEngine.Internal.UnityType
    {
        public override object CreateInstance()
        {
            return default(NORLAFEN.Core.Utilities.GameObjectPositionWrapper);
        }
    }

    public sealed class EmptyBridgeStub16 : UnityEngine.Internal.UnityType
    {
    }

    /// <summary>
    /// Uses the same default-value pattern for ModelInfo: a boxed zero value for a struct, or null
    /// for a class.
    /// </summary>
    public sealed class ModelInfoProxy : UnityEngine.Internal.UnityType
    {
        public override object CreateInstance()
        {
            return default(NORLAFEN.Core.Utilities.ModelInfo);
        }
    }

    /// <summary>
    /// Uses the same default-value pattern for ObjectModelInfo; no fields are set, so every member
    /// starts at its type's default.
    /// </summary>
    public sealed class ObjectModelInfoProxy : UnityEngine.Internal.UnityType
    {
        public override object CreateInstance()
        {
            return default(NORLAFEN.Core.Utilities.ObjectModelInfo);
        }
    }

    /// <summary>
    /// Uses the same default-value pattern for SubMeshInfo. Callers must fill in any fields
    /// themselves after creation.
    /// </summary>
    public sealed class SubMeshInfoProxy : UnityEngine.Internal.UnityType
    {
        public override object CreateInstance()
        {
            return default(NORLAFEN.Core.Utilities.SubMeshInfo);
        }
    }

    public sealed class EmptyBridgeStub17 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub18 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub19 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub20 : UnityEngine.Internal.UnityType
    {
    }

    /// <summary>
    /// Uses the same default-value pattern for PerformanceLevelModelInfo from the level namespace.
    /// </summary>
    public sealed class PerformanceLevelModelInfoProxy : UnityEngine.Internal.UnityType
    {
        public override object CreateInstance()
        {
            return default(NORLAFEN.Subway.Level.PerformanceLevelModelInfo);
        }
    }

    /// <summary>
    /// Uses the same default-value pattern for TargetWeightPair. Any weight field in a struct
    /// result starts at zero, not at a meaningful weight.
    /// </summary>
    public sealed class TargetWeightPairProxy : UnityEngine.Internal.UnityType
    {
        public override object CreateInstance()
        {
            return default(NORLAFEN.Subway.Level.TargetWeightPair);
        }
    }

    /// <summary>
    /// Uses the same default-value pattern for PrefabSpawnInfo from the level placeholders
    /// namespace.
    /// </summary>
    public sealed class PrefabSpawnInfoProxy : UnityEngine.Internal.UnityType
    {
        public override object CreateInstance()
        {
            return default(NORLAFEN.Subway.Level.Placeholders.PrefabSpawnInfo);

        }
    }

    public sealed class EmptyBridgeStub21 : UnityEngine.Internal.UnityType
    {
    }

    /// <summary>
    /// Provides three read-only accessors over IMoveObjectActivityInitializer. Speed, TrackChunk
    /// and Transform are property reads, so each call reads the value current at that moment and
    /// returns it as a handle.
    /// </summary>
    public sealed class MoveObjectActivityBridge : UnityEngine.Internal.UnityType
    {
        /// <summary>
        /// args is not read, and the instance handle is resolved again on each call, so nothing is
        /// held between the three getters.
        /// </summary>
        public unsafe static long InvokeGetSpeed(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((NORLAFEN.Subway.Level.TrackEvents.IMoveObjectActivityInitializer)GCHandledObjects.GCHandleToObject(instance)).Speed);
        }

        public unsafe static long InvokeGetTrackChunk(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((NORLAFEN.Subway.Level.TrackEvents.IMoveObjectActivityInitializer)GCHandledObjects.GCHandleToObject(instance)).TrackChunk);
        }

        public unsafe static long InvokeGetTransform(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((NORLAFEN.Subway.Level.TrackEvents.IMoveObjectActivityInitializer)GCHandledObjects.GCHandleToObject(instance)).Transform);
        }

    }

    public sealed class EmptyBridgeStub22 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub23 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub24 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub25 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub26 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub27 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub28 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub29 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub30 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub31 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub32 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub33 : UnityEngine.Internal.UnityType
    {
    }

    /// <summary>
    /// Forwards IPicker operations: subscribing to and unsubscribing from OnRemoveRequest, DoAdd
    /// with a pickup manager, DoUpdate, and reads of four properties.
    /// </summary>
    public sealed class PickerBridge : UnityEngine.Internal.UnityType
    {
        /// <summary>
        /// OnRemoveRequest is typed Action&lt;PickerRemoveRequestEvent&gt;, so the handle in
        /// args[0] must resolve to exactly that delegate type. A custom delegate type with the same
        /// signature fails the cast.
        /// </summary>
        public unsafe static long InvokeAddOnRemoveRequest(long instance, long* args)
        {
            ((NORLAFEN.Subway.Pickups.Pickers.IPicker)GCHandledObjects.GCHandleToObject(instance)).OnRemoveRequest += (System.Action<NORLAFEN.Subway.Pickups.Pickers.PickerRemoveRequestEvent>)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

        /// <summary>
        /// args[0] must be a handle to a PickupManager2. The cast is to that class, so a subclass
        /// is also accepted, while an unrelated object throws InvalidCastException.
        /// </summary>
        public unsafe static long InvokeDoAdd(long instance, long* args)
        {
            ((NORLAFEN.Subway.Pickups.Pickers.IPicker)GCHandledObjects.GCHandleToObject(instance)).DoAdd((NORLAFEN.Subway.Pickups.PickupManager2)GCHandledObjects.GCHandleToObject(args[0]));

            return -1;
        }

        /// <summary>
        /// DoUpdate returns a value, which is wrapped as a handle. What that value signals is
        /// defined by the IPicker implementation, not here.
        /// </summary>
        public unsafe static long InvokeDoUpdate(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((NORLAFEN.Subway.Pickups.Pickers.IPicker)GCHandledObjects.GCHandleToObject(instance)).DoUpdate());
        }

        /// <summary>
        /// ExecutionOrder, Name, ProbabilityToSpawn and SpawnDistanceMinToPrevious are
        /// parameterless property reads, and each result is passed to its own ObjectToGCHandle
        /// call.
        /// </summary>
        public unsafe static long InvokeGetExecutionOrder(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((NORLAFEN.Subway.Pickups.Pickers.IPicker)GCHandledObjects.GCHandleToObject(instance)).ExecutionOrder);
        }

        public unsafe static long InvokeGetName(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((NORLAFEN.Subway.Pickups.Pickers.IPicker)GCHandledObjects.GCHandleToObject(instance)).Name);
        }

        public unsafe static long InvokeGetProbabilityToSpawn(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((NORLAFEN.Subway.Pickups.Pickers.IPicker)GCHandledObjects.GCHandleToObject(instance)).ProbabilityToSpawn);
        }

        public unsafe static long InvokeGetSpawnDistanceMinToPrevious(long instance, long* args)
        {

            return GCHandledObjects.ObjectToGCHandle(((NORLAFEN.Subway.Pickups.Pickers.IPicker)GCHandledObjects.GCHandleToObject(instance)).SpawnDistanceMinToPrevious);
        }

        /// <summary>
        /// Mirrors InvokeAddOnRemoveRequest. Passing the same delegate that was added lets the
        /// implementation's remove accessor match and detach it.
        /// </summary>
        public unsafe static long InvokeRemoveOnRemoveRequest(long instance, long* args)
        {
            ((NORLAFEN.Subway.Pickups.Pickers.IPicker)GCHandledObjects.GCHandleToObject(instance)).OnRemoveRequest -= (System.Action<NORLAFEN.Subway.Pickups.Pickers.PickerRemoveRequestEvent>)GCHandledObjects.GCHandleToObject(args[0]);

            return -1;
        }

    }

    /// <summary>
    /// Declares no members; like the other stub classes, it relies entirely on UnityType.
    /// </summary>
    public sealed class EmptyBridgeStub34 : UnityEngine.Internal.UnityType
    {
    }

    public sealed class EmptyBridgeStub35 : UnityEngine.Internal.UnityType
    {
    }

}
