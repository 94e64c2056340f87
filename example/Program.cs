/*
 * Routes the global Serilog logger through IikoSink, then writes an information, a warning and an
 * error event about one order.
 */
namespace Plugin.Extension.Example
{
    using System;

    using Serilog;

    public static class Program
    {
        public static void Main(string[] args)
        {
            Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();

            // With no arguments the order is "none", so every template still gets a value.
            var order = args.Length > 0 ? args[0] : "none";
            Log.Information("{Plugin:l} {Version:l}: order {Order:l} taken", Consts.PluginName, Consts.ReleaseVersion, order);
            Log.Warning("Order {Order:l} waits for payment", order);
            Log.Error(new InvalidOperationException("Printer is offline"), "Order {Order:l} was not printed", order);
        }
    }
}
