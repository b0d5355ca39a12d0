using System.Threading;

namespace GarreMex.Payment.Simulation
{
    /// <summary>
    /// Approves each positive amount with the next six-digit authorization code.
    /// </summary>
    public class SimulatedGateway
    {
        int _LastCode;

        public string Authorize(PaymentRequest payment)
        {
            return payment?.Amount > 0 ? Interlocked.Increment(ref _LastCode).ToString("D6") : null;
        }
    }
}
