/*
 * Parameterless void delegate typing the AdColony bridge's onV4VCReward event; it carries no
 * reward data.
 */
namespace Seltalio.Plugins.AdColony.Internal
{
	public delegate void AdColonyV4VCRewardEvent();
}
