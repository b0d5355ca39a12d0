/*
 * Starts the payment simulation: trace output goes to the console, and the engine listens on the
 * "listen" argument with a simulated gateway.
 */
namespace Payment.Simulation
{
    using ALBELOR.Sys;
    using System.Diagnostics;
    using GarreMex.Payment;
    using GarreMex.Payment.Simulation;

    internal class Program
    {
        static void Main(string[] args)
        {
            Trace.Listeners.Add(new ConsoleTraceListener());

            AppArguments Args = new(args);
            // Assigning Default here means later reads return this new Config instead of calling
            // EtcHandler.
            Config.Default = new Config();
            PaymentEngine.TestListen(Args["listen"], new SimulatedGateway());
        }
    }   
}
