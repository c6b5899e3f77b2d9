/*
 * Signature for video-view-finished handlers; the completion flag arrives as a string.
 */
namespace Seltalio.Plugins.Vungle.Internal
{
	public delegate void VungleVideoViewFinishedEvent(string isCompletedView);
}
