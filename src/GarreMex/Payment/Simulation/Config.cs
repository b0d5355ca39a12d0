/*
 * Holds one shared Config, built on first read from EtcHandler<Config>.LoadOrCreate unless a
 * caller has already assigned one.
 */
using ALBELOR.Sys;

namespace GarreMex.Payment.Simulation
{
    class Config
    {
        static Config _Default;
        internal static Config Default
        {
            get
            {
                // The ??= means LoadOrCreate runs only while _Default is null, so an earlier
                // assignment skips it.
                return _Default ??= EtcHandler<Config>.LoadOrCreate("PAYMENT_SIMULATION_CONFIG", Tools.GetFullEtcPath("Simulation"), null);
            }
            set
            {
                _Default = value;
            }
        }
    }
}
