namespace BusylightNext
{
    public class APIConfiguration
    {
        public APIConfiguration()
        {
        }

        public static string APIEndPoint = "https://busylight.vendor.example/";
        public static string APIKey = "YOUR_API_KEY";
    }
}
