/*
 * Signature for product-sheet-closing handlers, which take no arguments.
 */
namespace Seltalio.Plugins.Vungle.Internal
{
	public delegate void VungleWillCloseProductSheet();
}
