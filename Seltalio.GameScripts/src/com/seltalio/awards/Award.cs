/*
 * A class declaring no fields or methods; instances hold no state.
 */
namespace com.seltalio.awards
{
	public class Award
	{
	}
}
