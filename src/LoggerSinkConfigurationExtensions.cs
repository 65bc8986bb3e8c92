/*
 * Adds an IikoSink extension method on Serilog's WriteTo, so a logger configuration can attach the
 * iiko sink.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null
        )
        {
            // Passing no formatProvider makes the sink render with the current culture.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
