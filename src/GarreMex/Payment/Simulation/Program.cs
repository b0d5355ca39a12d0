/*
 * Console entry point that sends trace output to the console and runs PaymentEngine.TestListen
 * with a simulated gateway.
 */
using System.Diagnostics;
using ALBELOR.Sys;

namespace GarreMex.Payment.Simulation
{
    class Program
    {
        static void Main(string[] args)
        {
            Trace.Listeners.Add(new ConsoleTraceListener());

            var arg = new AppArguments(args);
            // Because this is assigned first, later reads of Config.Default get this instance and
            // never call LoadOrCreate.
            Config.Default = new Config();

            PaymentEngine.TestListen(arg["listen"], new SimulatedGateway(), null);
        }
    }
}
