/*
 * Builds a Serilog logger whose only sink is IikoSink, then writes an information, a warning and
 * an error event with an exception through it.
 */
using System;
using Plugin.Extension;
using Serilog;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            // The :l format renders string values without quotes, so the plugin name and version
            // appear bare.
            logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
            logger.Warning("Order is not paid yet");
            logger.Error(new InvalidOperationException("Printer is offline"), "Receipt failed");
        }
    }
}
