/*
 * Forwards Serilog log events to the host's PluginContext.Log. Each message is rendered to plain
 * text with an optional format provider, and its level picks the host method: Error, Info or Warn.
 */
namespace Plugin.Extension.LogEventSinks
{
    using System;

    using Serilog.Core;
    using Serilog.Events;

    using Resto.Front.Api;

    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// May be null, because the registering extension method defaults it to null. It is passed
        /// unchanged to RenderMessage.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Property values are filled into the message template here, so the host log receives
            // finished text rather than the template.
            var message = logEvent.RenderMessage(_formatProvider);
            switch (logEvent.Level)
            {
                case LogEventLevel.Error:
                case LogEventLevel.Fatal:
                    // Error and Fatal are the only levels that pass the exception on; others drop it.
                    if (logEvent.Exception != null)
                    {
                        PluginContext.Log.Error(message, logEvent.Exception);
                    }
                    else
                    {
                        PluginContext.Log.Error(message);
                    }

                    break;
                case LogEventLevel.Information:
                    PluginContext.Log.Info(message);
                    break;
                // Verbose, Debug and Warning all become host warnings.
                default:
                    PluginContext.Log.Warn(message);
                    break;
            }
        }
    }
}
