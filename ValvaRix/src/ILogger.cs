/*
 * Declares the logging contract callers use, with one method per severity level.
 */
namespace ValvaRix
{
	public interface ILogger
	{
		void Debug(object message);
		bool IsDebugEnabled { get; }
		void Error(object message);
		void Info(object message);
		void Warn(object message);
		void Fatal(object message);
		void Trace(object message);
	}
}
