// Stand-in for the vendor's REST server (the real one cannot be reached from here). Usage:
// VendorServer.exe <port> <newest version>. It answers the program's update check, and as a
// licence server stand-in it refuses every key: it makes no key and activates nothing.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace VendorServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Version offeredVersion = new Version(args[1]);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("VendorServer: bietet " + offeredVersion + " auf " + args[0]);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string answer = null;

                switch (context.Request.Url.AbsolutePath)
                {
                    case "/api/verify/version/":
                        Version postedVersion;
                        answer = Version.TryParse(FormValue(body, "version"), out postedVersion) && postedVersion < offeredVersion ? "updateRequired" : "upToDate";
                        break;
                    case "/api/activate/license/":
                        answer = "invalidKey";
                        break;
                    case "/api/verify/activation/":
                        answer = "invalid";
                        break;
                }
                Console.WriteLine("VendorServer: " + context.Request.Url.AbsolutePath + " -> " + (answer ?? "404"));

                context.Response.StatusCode = answer == null ? 404 : 200;
                context.Response.ContentType = "application/json";
                byte[] response = Encoding.UTF8.GetBytes(answer == null ? "" : "{\"response\": \"" + answer + "\"}");
                context.Response.OutputStream.Write(response, 0, response.Length);
                context.Response.Close();
            }
        }

        private static string FormValue(string body, string name)
        {
            foreach (string pair in body.Split('&'))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                if (WebUtility.UrlDecode(parts[0]) == name && parts.Length == 2) return WebUtility.UrlDecode(parts[1]);
            }
            return null;
        }
    }
}
