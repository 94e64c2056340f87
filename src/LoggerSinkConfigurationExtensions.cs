/*
 * Lets Serilog configuration register IikoSink in the usual WriteTo chain, returning the
 * LoggerConfiguration so further calls can follow.
 */
namespace Plugin.Extension
{
    using System;

    using Serilog;
    using Serilog.Configuration;

    using Plugin.Extension.LogEventSinks;

    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
