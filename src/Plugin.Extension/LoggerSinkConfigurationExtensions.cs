/*
 * Lets Serilog setup code call WriteTo.IikoSink(), creating an IikoSink with an optional format
 * provider that is used when rendering messages.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
                   this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
                   IFormatProvider formatProvider = null
                )
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
