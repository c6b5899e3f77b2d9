/*
 * Response view: only bytes may be null; message and headers are annotated NotNull.
 */
using JetBrains.Annotations;


namespace Seltalio.HTTP
{
	public interface IResponse
	{
		int status { get; }

		[NotNull]
		string message { get; }

		[CanBeNull]
		byte[] bytes { get; }

		[NotNull]
		Headers headers { get; }

		ResponseCategory category { get; }
	}
}
