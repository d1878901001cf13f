/*
 * Carries a cleanup outcome, a success flag and message, which the client posts as its cleanup
 * JSON body.
 */
namespace Torvitro.Hms.WebDisplay.Domain.Models
{
    public class CleanupDisplay
    {
        public bool Success { get; set; }
        public string Message { get; set; }

        public CleanupDisplay(bool success, string message)
        {
            Success = success;
            Message = message;
        }
    }
}
