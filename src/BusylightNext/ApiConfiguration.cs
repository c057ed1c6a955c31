/*
 * Holds the server endpoint, read from settings, and the API key that the license and update
 * requests send.
 */
namespace BusylightNext
{
    public class APIConfiguration
    {
        public APIConfiguration()
        {
        }

        public static string APIEndPoint = Properties.Settings.Default.APIEndPoint;
        public static string APIKey = "YOUR_API_KEY";
    }
}
