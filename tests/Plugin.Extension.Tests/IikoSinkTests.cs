/*
 * Checks that Serilog events at each level come out with the plugin log's INFO, WARN or ERROR
 * prefix, by redirecting the console that the plugin log writes to and comparing the captured
 * text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Log(Action<ILogger> write)
        {
            var console = new StringWriter();
            Console.SetOut(console);
            write(new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger());
            // TrimEnd removes the newline that Console.WriteLine appends, leaving just the line.
            return console.ToString().TrimEnd();
        }

        [Fact]
        public void InformationReachesInfoInTheGivenCulture()
        {
            // de-DE uses a comma as the decimal separator, so 1.5 rendering as 1,5 shows that the
            // culture passed to IikoSink is applied.
            Assert.Equal("INFO Rate 1,5", Log(l => l.Information("Rate {Rate}", 1.5)));
        }

        [Fact]
        public void ErrorWithExceptionKeepsTheException()
        {
            Assert.Equal("ERROR Failed System.Exception: Boom", Log(l => l.Error(new Exception("Boom"), "Failed")));
        }

        [Fact]
        public void ErrorWithoutExceptionReachesError()
        {
            Assert.Equal("ERROR Failed", Log(l => l.Error("Failed")));
        }

        [Fact]
        public void WarningReachesWarn()
        {
            Assert.Equal("WARN Late", Log(l => l.Warning("Late")));
        }
    }
}
