/*
 * Parameterless void delegate; IAdColonyPlatformBridge's onAdAttemptFinished event has this type.
 */
namespace Seltalio.Plugins.AdColony.Internal
{
	public delegate void AdColonyAdAttemptFinishEvent();
}
