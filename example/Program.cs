/*
 * Sends sample events at four levels through the IikoSink, formatting values with German culture.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE")).CreateLogger();

// The :l format prints the name and version without quotes.
log.Information("{Plugin:l} {Version:l} started, order total {Total}", Consts.PluginName, Consts.ReleaseVersion, 12.5m);
log.Debug("Checking the order");
log.Error(new InvalidOperationException("Payment declined"), "Order failed");
log.Fatal(new InvalidOperationException("Terminal lost"), "Plugin stops");
