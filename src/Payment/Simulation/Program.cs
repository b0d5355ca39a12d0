namespace Payment.Simulation
{
    using ACL.Sys;
    using System.Diagnostics;

    internal class Program
    {
        static void Main(string[] args)
        {
            Trace.Listeners.Add(new ConsoleTraceListener());

            AppArguments Args = new(args);
            // Assigning defaults here means the stored configuration is never loaded during this
            // run.
            Config.Default = new Config();
            Engine.TestListen(Args["listen"], new SimulatedGateway());
        }
    }   
}
