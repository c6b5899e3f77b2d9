/*
 * A class declaring no members; an instance holds no result data.
 */
namespace Seltalio.HTTP
{
	public class SimulatedRequestResult
	{
	}
}
