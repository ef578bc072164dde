/*
 * Declares a logger contract exposing only a settable correlation id string.
 */
namespace VelreTix.Services.Contracts
{
	public interface ILoggerService
	{
		string CorrelationId { get; set; }
	}
}
