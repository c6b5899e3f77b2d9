/*
 * Signature shared by all five Inmobi bridge events; it carries the ad key.
 */
namespace Seltalio.Monetization.Inmobi.Internal
{
	public delegate void InmobiCallback(string key);
}
