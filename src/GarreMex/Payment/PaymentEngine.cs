using System.IO;
using GarreMex.Payment.Simulation;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace GarreMex.Payment
{
    /// <summary>
    /// Serves payments posted as JSON to a URL and answers with the gateway's authorization code.
    /// </summary>
    public static class PaymentEngine
    {
        public static void TestListen(string url, SimulatedGateway gateway, TextWriter journal = null)
        {
            var app = WebApplication.Create();
            app.MapPost("/", (PaymentRequest payment) =>
            {
                var code = gateway.Authorize(payment);
                journal?.WriteLine($"{payment?.Card} {payment?.Amount}: {code ?? "declined"}");
                return Results.Json(new { code }, statusCode: code == null ? 402 : 200);
            });
            app.Run(url);
        }
    }

    public record PaymentRequest(string Card, decimal Amount);
}
