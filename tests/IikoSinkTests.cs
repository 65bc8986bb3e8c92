/*
 * Tests the IikoSink by capturing standard output: HostLog redirects Console.Out, runs the test's
 * calls on a verbose logger, restores the console and returns the nonempty lines for comparison
 * with the expected host text.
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
        // Logs through the sink as a plugin registers it and returns the lines the host log wrote.
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            // Saved first so that the finally block restores the process-wide writer even if write
            // throws.
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            // RemoveEmptyEntries drops the empty piece after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void RendersWithGivenProviderElseCurrentCulture()
        {
            // de-DE uses a decimal comma, so 12.5m renders as 12,5.
            Assert.Equal(new[] { "INFO sum 12,5" }, HostLog(CultureInfo.GetCultureInfo("de-DE"), log => log.Information("sum {Sum}", 12.5m)));

            var culture = CultureInfo.CurrentCulture;
            try
            {
                Assert.Equal(new[] { "INFO sum 3,25" }, HostLog(null, log =>
                {
                    // The culture is set after the logger is built, so a null provider must mean
                    // reading the current culture for each event; fr-FR gives 3,25.
                    CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("fr-FR");
                    log.Information("sum {Sum}", 3.25m);
                }));
            }
            finally
            {
                // Restored because CurrentCulture would otherwise leak into later code on this
                // thread.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MapsLevelsOntoHostLog()
        {
            var exception = new InvalidOperationException("boom");

            var lines = HostLog(null, log =>
            {
                log.Error(exception, "failed");
                log.Error("failed plainly");
                log.Information("info");
                log.Verbose("verbose");
                log.Debug("debug");
                log.Warning("warning");
                log.Fatal(exception, "fatal");
            });

            // The expected lines show Verbose, Debug, Warning and Fatal all as WARN, and only
            // Error appending the exception text.
            Assert.Equal(new[]
            {
                "ERROR failed System.InvalidOperationException: boom",
                "ERROR failed plainly",
                "INFO info",
                "WARN verbose",
                "WARN debug",
                "WARN warning",
                "WARN fatal",
            }, lines);
        }
    }
}
