/*
 * Keeps one shared Config instance behind the Default property.
 */
namespace Payment.Simulation
{
    using ALBELOR.Sys;

    internal class Config 
    {
        private static Config _Default;

        internal static Config Default
        {
            // The first read loads it through EtcHandler and caches it, while an earlier
            // assignment skips that call.
            get => _Default ?? (_Default = EtcHandler<Config>.LoadOrCreate("PAYMENT_SIMULATION_CONFIG",
                    Tools.GetFullEtcPath("Simulation"), null));
            set => _Default = value;
        }
    }
}
