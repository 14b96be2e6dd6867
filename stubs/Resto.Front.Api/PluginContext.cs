// Stand-in for iiko Front's plugin API (Resto.Front.Api): its plugin log writes each line to the console.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Info(string message) => Console.WriteLine("INFO " + message);

            public static void Warn(string message) => Console.WriteLine("WARN " + message);

            public static void Error(string message) => Console.WriteLine("ERROR " + message);

            public static void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
