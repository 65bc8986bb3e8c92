/*
 * A Serilog sink that sends each log event to the iiko front plugin log, rendering the message
 * text and mapping Serilog levels onto Error, Info or Warn.
 */
using System;
using System.Globalization;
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
            // A null format provider falls back to the current culture.
            var message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);

            // Error events that carry an exception also pass it on. Information goes to Info.
            // Every other level, including Debug, Verbose, Warning and Fatal, goes to Warn.
            switch ((logEvent.Level, logEvent.Exception))
            {
                case (LogEventLevel.Error, not null):
                    PluginContext.Log.Error(message, logEvent.Exception);
                    break;

                case (LogEventLevel.Error, null):
                    PluginContext.Log.Error(message);
                    break;

                case (LogEventLevel.Information, _):
                    PluginContext.Log.Info(message);
                    break;

                default:
                    PluginContext.Log.Warn(message);
                    break;
            }
        }
    }
}
