/*
 * Posts a payment for folio F-1001 to workstation desk-1, then a successful cleanup, using the
 * address in args[0].
 */
using Torvitro.Hms.WebDisplay.Client;
using Torvitro.Hms.WebDisplay.Domain.Models;

var client = new WebDisplayClient(args[0]);
client.Payment("desk-1", new PaymentEvent { FolioNo = "F-1001", Amount = 125.50m, Description = "Room 204", QrUrl = "qr/F-1001" });
client.Cleanup("desk-1", new CleanupDisplay(true, "Paid"));
