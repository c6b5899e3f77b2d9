/*
 * A class in TopRun declaring no members, so it stores nothing.
 */
namespace TopRun
{
	public class FacebookProfile
	{
	}
}
