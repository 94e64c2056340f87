namespace Plugin.Extension.LogEventSinks
{
    using System;

    using Serilog.Core;
    using Serilog.Events;

    using Resto.Front.Api;

    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Rendering fills the template's property values into plain text, since the host log
            // only takes strings.
            var message = logEvent.RenderMessage(_formatProvider);
            switch (logEvent.Level)
            {
                case LogEventLevel.Error:
                    // Error is the only level that passes the exception on; other levels drop it.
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
                // Verbose, Debug, Warning and Fatal all become host warnings, so Fatal is never
                // logged as an error.
                default:
                    PluginContext.Log.Warn(message);
                    break;
            }
        }
    }
}
