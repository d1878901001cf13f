/*
 * Payment details that the client posts as the JSON body of a payment display request.
 */
namespace Torvitro.Hms.WebDisplay.Domain.Models
{
    public class PaymentEvent
    {
        public string FolioNo { get; set; }
        public string QrUrl { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
    }
}
