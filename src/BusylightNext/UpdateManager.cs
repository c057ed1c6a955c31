/*
 * Asks the server whether the installed version needs an update, and shows or hides a link label
 * to match.
 */
namespace BusylightNext
{
    using Newtonsoft.Json;
    using RestSharp;
    using System;
    using System.Net;
    using System.Windows.Forms;

    public class UpdateManager
    {
        /// <summary>
        /// Runs the request synchronously on the calling thread; the label is visible only when the
        /// reply is "updateRequired".
        /// </summary>
        public void UpdateCheck(LinkLabel updateRequiredLabel)
        {
            if (this.CheckVersion())
            {
                updateRequiredLabel.Visible = true;
            }
            else
            {
                updateRequiredLabel.Visible = false;
            }
        }

        /// <summary>
        /// Posts the API key and softwareVersion from settings; any other reply, a network error or
        /// an unparsable body yields false.
        /// </summary>
        private bool CheckVersion()
        {
            bool result = false;

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            try
            {
                RestClient client = new RestClient(APIConfiguration.APIEndPoint);
                RestRequest req = new RestRequest("api/verify/version/", Method.POST);

                req.AddParameter("api", APIConfiguration.APIKey);
                req.AddParameter("version", Properties.Settings.Default.softwareVersion);
                dynamic response = JsonConvert.DeserializeObject(client.Execute(req).Content);

                if (response.response == "updateRequired")
                {
                    result = true;
                }
            }
            catch (Exception)
            {
            }

            return result;
        }
    }
}
