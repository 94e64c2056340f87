// Stand-in for the POS host's own Resto.Front.Api assembly, which loads the plug-in and which no
// registry serves: only the members this library calls. Its default log writes to the console.
namespace Resto.Front.Api
{
    using System;

    public interface ILog
    {
        void Error(string message);

        void Error(string message, Exception exception);

        void Info(string message);

        void Warn(string message);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Error(string message) => Console.WriteLine("ERROR " + message);

            public void Error(string message, Exception exception) => Error(message + Environment.NewLine + exception);

            public void Info(string message) => Console.WriteLine("INFO " + message);

            public void Warn(string message) => Console.WriteLine("WARN " + message);
        }
    }
}
