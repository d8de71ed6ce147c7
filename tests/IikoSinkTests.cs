/*
 * Tests IikoSink by redirecting console output, where the host log writes, and comparing the
 * captured text: Serilog levels map to INFO, WARN and ERROR prefixes, exceptions print only at
 * Error, and a supplied format provider shapes rendered numbers.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            log(new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger());
            return output.ToString();
        }

        [Theory]
        [InlineData(LogEventLevel.Information, "INFO")]
        [InlineData(LogEventLevel.Error, "ERROR")]
        [InlineData(LogEventLevel.Warning, "WARN")]
        public void SendsRenderedMessageAtItsLevel(LogEventLevel level, string hostLevel)
        {
            var output = HostLog(null, logger => logger.Write(level, "Order {Number} by {Waiter}", 42, "Anna"));
            // Serilog renders the string property in quotes and the number bare.
            Assert.Equal(hostLevel + " Order 42 by \"Anna\"" + Environment.NewLine, output);
        }

        [Fact]
        public void PassesExceptionOnlyWithError()
        {
            var exception = new InvalidOperationException("Printer is offline");
            Assert.Contains("Printer is offline", HostLog(null, logger => logger.Error(exception, "Failed")));
            // The same exception logged as a warning leaves no trace of its message.
            Assert.DoesNotContain("Printer is offline", HostLog(null, logger => logger.Warning(exception, "Failed")));
        }

        [Fact]
        public void RendersWithGivenFormatProvider()
        {
            // A comma separator turns 12.5m into 12,5, showing the provider reaches rendering.
            var format = new NumberFormatInfo { NumberDecimalSeparator = "," };
            var output = HostLog(format, logger => logger.Information("Total {Sum}", 12.5m));
            Assert.Equal("INFO Total 12,5" + Environment.NewLine, output);
        }
    }
}
