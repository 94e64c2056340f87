/*
 * Checks that events logged through IikoSink reach PluginContext.Log as rendered text, routed to
 * the host's Error, Info or Warn method. Each test's constructor puts a recording host log into
 * the static PluginContext.Log.
 */
namespace Plugin.Extension.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using Resto.Front.Api;
    using Serilog;
    using Xunit;

    public class IikoSinkTests
    {
        private readonly HostLog _host = new HostLog();

        public IikoSinkTests()
        {
            PluginContext.Log = _host;
        }

        [Fact]
        public void RendersWithTheGivenCulture()
        {
            // German culture renders 12.5 with a decimal comma, so the expected "12,5" shows that
            // the given culture reached rendering.
            var logger = new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();

            logger.Information("Sum {Sum}", 12.5);

            Assert.Equal(new[] { "Info Sum 12,5" }, _host.Calls);
        }

        [Fact]
        public void PassesEachLevelOnAsTheSinkRoutesIt()
        {
            // A Verbose minimum level lets the Debug event through, where Serilog's default
            // Information level would drop it.
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            var exception = new InvalidOperationException("boom");

            logger.Error(exception, "a");
            logger.Error("b");
            logger.Information("c");
            logger.Fatal(exception, "d");
            logger.Debug("e");

            // Events with exceptions go to the two-argument Error overload, Fatal is expected on
            // Error, and Debug is expected on Warn.
            Assert.Equal(new[] { "Error a boom", "Error b", "Info c", "Error d boom", "Warn e" }, _host.Calls);
        }

        private class HostLog : ILog
        {
            public List<string> Calls { get; } = new List<string>();

            public void Error(string message) => Calls.Add("Error " + message);

            public void Error(string message, Exception exception) => Calls.Add($"Error {message} {exception.Message}");

            public void Info(string message) => Calls.Add("Info " + message);

            public void Warn(string message) => Calls.Add("Warn " + message);
        }
    }
}
