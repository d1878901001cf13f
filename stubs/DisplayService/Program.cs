// Stand-in for the web display service: prints what each display would show.
using Torvitro.Hms.WebDisplay.Domain.Models;

var app = WebApplication.Create(args);
app.MapPost("/Display/Payment", (string workstation, PaymentEvent payment) =>
    Console.WriteLine($"{workstation}: pay {payment.Amount}, folio {payment.FolioNo}, {payment.Description}, QR {payment.QrUrl}"));
app.MapPost("/Display/Cleanup", (string workstation, CleanupDisplay cleanup) =>
    Console.WriteLine($"{workstation}: success {cleanup.Success}, {cleanup.Message}"));
app.Run();
