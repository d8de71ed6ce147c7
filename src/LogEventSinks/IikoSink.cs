/*
 * Forwards Serilog events to the iiko Front plugin log, rendering each message with the given
 * format provider and picking a log method by level. Error goes to Error, along with the exception
 * when there is one, and Information goes to Info.
 */
using System;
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
            var message = logEvent.RenderMessage(_formatProvider);
            // This check must come before the plain Error branch, or the exception would be
            // dropped.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }
            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }
            
            // Every other level, including Fatal, Debug and Verbose, ends up as Warn.
            PluginContext.Log.Warn(message);
        }
    }
}
