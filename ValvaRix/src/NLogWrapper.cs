/*
 * Adapts ILogger to NLog. Each level method wraps its message, converted to a string, in a
 * LogEventInfo at that level. It then passes the event to the NLog Logger created once in the
 * constructor and named after the given type.
 */
using System;
using NLog;

namespace ValvaRix
{
    internal class NLogWrapper: ILogger
    {
        Logger _logger;
        internal NLogWrapper(Type type)
        {
            // Convert.ToString(type) yields the type's namespace-qualified name, which NLog rules
            // then match as the logger name.
            _logger = NLog.LogManager.GetLogger(Convert.ToString(type));
        }

        bool ILogger.IsDebugEnabled
        {
            get
            {
                // Always reports true, whatever NLog's configuration, so callers that guard on it
                // build debug messages even when NLog would discard them.
                return true;
            }
        }

        void  ILogger.Debug(object message)
        {
            // Convert.ToString turns a null message into an empty string rather than throwing.
            LogEventInfo logEvent = new LogEventInfo(LogLevel.Debug, _logger.Name,	Convert.ToString(message));
            // Passing typeof(NLogWrapper) as the wrapper type lets NLog skip this class's frames
            // when it resolves caller information.
            _logger.Log(typeof(NLogWrapper), logEvent);
        }

        void  ILogger.Error(object message)
        {
            LogEventInfo logEvent = new LogEventInfo(LogLevel.Error, _logger.Name, Convert.ToString(message));
            _logger.Log(typeof(NLogWrapper), logEvent);
        }

        void  ILogger.Fatal(object message)
        {
            LogEventInfo logEvent = new LogEventInfo(LogLevel.Fatal, _logger.Name, Convert.ToString(message));
            _logger.Log(typeof(NLogWrapper), logEvent);
        }

        void  ILogger.Info(object message)
        {
            LogEventInfo logEvent = new LogEventInfo(LogLevel.Info, _logger.Name, Convert.ToString(message));
            _logger.Log(typeof(NLogWrapper), logEvent);
        }

        void  ILogger.Warn(object message)
        {
            LogEventInfo logEvent = new LogEventInfo(LogLevel.Warn, _logger.Name, Convert.ToString(message));
            _logger.Log(typeof(NLogWrapper), logEvent);
        }

        void ILogger.Trace(object message)
        {
            LogEventInfo logEvent = new LogEventInfo(LogLevel.Trace, _logger.Name, Convert.ToString(message));
            _logger.Log(typeof(NLogWrapper), logEvent);
        }
    }
}
