/*
 * Hands out a new NLog-backed ILogger for the given type on every call.
 */
using System;

namespace ValvaRix
{
	public static class LogManager
	{
		public static ILogger GetLogger(Type type)
		{
			return new NLogWrapper(type);
		}
	}
}
