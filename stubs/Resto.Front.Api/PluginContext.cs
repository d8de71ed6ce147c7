// Stands in for the host program's plugin API: PluginContext.Log writes the host log's lines to
// the console.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    public class HostLog
    {
        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception)
        {
            Error(message);
            Console.WriteLine(exception);
        }
    }
}
