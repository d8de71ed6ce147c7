/*
 * Sets up a Serilog logger writing only to IikoSink, then logs a startup line with two properties,
 * a warning, and an error carrying an exception.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
            logger.Warning("Printer is slow to answer");
            logger.Error(new InvalidOperationException("Printer is offline"), "Cheque was not printed");
        }
    }
}
