/*
 * Serilog sink that renders each event's message and writes it to the Front API plugin log,
 * choosing Error, Info or Warn by the event's level.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var msg = logEvent.RenderMessage(_formatProvider);

            // Error with an exception is tested first so the exception reaches the log; the plain
            // Error branch below would drop it.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(msg, logEvent.Exception);

                return;
            }
            
            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(msg);

                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(msg);

                return;
            }

            // Every other level, including Debug, Verbose, Warning and Fatal, falls through to
            // Warn.
            PluginContext.Log.Warn(msg);
        }
    }
}
