/*
 * Activates and re-verifies this program's license against a remote server, and records the
 * outcome in two public fields. Each request posts the API key, the stored license key and a hash
 * of the machine name and processor ID. ActivateLicense is the interactive path and reports the
 * outcome in message boxes. OverrideLicense reads a key from license.txt and activates without any
 * UI. CheckActivation re-verifies the key and allows up to ten consecutive unclear results before
 * it clears softwareActivated. Every request sets TLS 1.2 first, and each method catches its own
 * exceptions.
 */
namespace BusylightNext
{
    using Newtonsoft.Json;
    using RestSharp;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Management;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    public class LicenseManager
    {
        /// <summary>
        /// Set to true when the server confirms activation; CheckActivation clears it on an
        /// "invalid" reply or after too many failures.
        /// </summary>
        public bool softwareActivated;
        /// <summary>
        /// Counts consecutive checks that got no clear answer; every confirmed activation resets it
        /// to 0.
        /// </summary>
        public int failedActivationChecks;
        /// <summary>
        /// softwareActivated is cleared only when the counter exceeds this value, that is, on the
        /// 11th consecutive failure.
        /// </summary>
        private const int failedActivationChecksLimit = 10;

        /// <summary>
        /// Returns the server's reply string, or "operationFailed" when the request or the parsing
        /// threw before checkStatus was assigned.
        /// </summary>
        public string ActivateLicense()
        {
            string checkStatus = "operationFailed";

            // This setting is process-wide, so it applies to every later request in the program.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            try
            {
                RestClient client = new RestClient(APIConfiguration.APIEndPoint);
                RestRequest req = new RestRequest("api/activate/license/", Method.POST);

                req.AddParameter("api", APIConfiguration.APIKey);
                req.AddParameter("key", Properties.Settings.Default.licenseKey);
                req.AddParameter("hash", this.GeneratePCHash());
                req.AddParameter("name", Environment.MachineName);
                // The content is parsed as dynamic JSON; an unparsable body throws and ends in the
                // catch below, so the caller gets "operationFailed".
                dynamic response = JsonConvert.DeserializeObject(client.Execute(req).Content);
                string result = response.response;
                string str2 = result;
                if (str2 == "success")
                {
                    MessageBox.Show("Software erfolgreich aktiviert!", "Server", MessageBoxButtons.OK, MessageBoxIcon.None);
                    softwareActivated = true;
                    failedActivationChecks = 0;
                }
                else if (str2 == "activationLimitReached")
                {
                    // Choosing OK opens the server's login page with the default handler; the
                    // activation state stays unchanged.
                    if (MessageBox.Show("Diese Lizenz wurde leider zu oft verwendet. Bitte verwalten Sie Ihre Aktivierungen unter: " + APIConfiguration.APIEndPoint, "Server", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.OK)
                    {
                        Process.Start(APIConfiguration.APIEndPoint + "go/to/login/");
                    }
                }
                else if (str2 == "alreadyActivated")
                {
                    // An earlier activation of this PC is treated the same as a new success.
                    MessageBox.Show("Software erfolgreich aktiviert!", "Server", MessageBoxButtons.OK, MessageBoxIcon.None);
                    softwareActivated = true;
                    failedActivationChecks = 0;
                }
                else if (str2 == "invalidKey")
                {
                    MessageBox.Show("Diese Lizenz ist nicht gültig!", "Server", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show("Ein Fehler ist aufgetreten. Bitte versuchen Sie es nochmal.", "Server", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Every reply, including unknown ones, is returned as is, so callers can tell
                // server answers apart from "operationFailed".
                checkStatus = result;
            }
            catch (Exception)
            {
                MessageBox.Show("Der Lizenzierungsserver ist leider nicht erreichbar. Bitte überprüfen Sie Ihre Internetverbindung.", "Server", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return checkStatus;
        }

        /// <summary>
        /// Sends the same request as ActivateLicense without any UI; only a "success" reply changes
        /// state, and every other reply or exception is ignored.
        /// </summary>
        private void SilentActivation()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            try
            {
                RestClient client = new RestClient(APIConfiguration.APIEndPoint);
                RestRequest req = new RestRequest("api/activate/license/", Method.POST);

                req.AddParameter("api", APIConfiguration.APIKey);
                req.AddParameter("key", Properties.Settings.Default.licenseKey);
                req.AddParameter("hash", this.GeneratePCHash());
                req.AddParameter("name", Environment.MachineName);
                dynamic response = JsonConvert.DeserializeObject(client.Execute(req).Content);
                string result = response.response;

                if (result == "success")
                {
                    softwareActivated = true;
                    failedActivationChecks = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads license.txt from the executable's folder, trimmed. A key that passes the length
        /// check replaces the stored licenseKey and is activated silently. A missing or unreadable
        /// file is ignored.
        /// </summary>
        public void OverrideLicense()
        {
            try
            {
                string overrideKey = File.ReadAllText(Path.GetDirectoryName(Application.ExecutablePath) + @"\license.txt").Trim();
                // Only lengths 20 and 21 pass; a 19-character key, for example, is skipped.
                if ((overrideKey.Length > 19) && (overrideKey.Length < 22))
                {
                    Properties.Settings.Default.licenseKey = overrideKey;
                    this.SilentActivation();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Re-verifies the stored key for this PC's hash without any UI.
        /// </summary>
        public void CheckActivation()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            try
            {
                RestClient client = new RestClient(APIConfiguration.APIEndPoint);
                RestRequest req = new RestRequest("api/verify/activation/", Method.POST);

                req.AddParameter("api", APIConfiguration.APIKey);
                req.AddParameter("key", Properties.Settings.Default.licenseKey);
                req.AddParameter("hash", this.GeneratePCHash());
                dynamic response = JsonConvert.DeserializeObject(client.Execute(req).Content);
                if (response.response == "valid")
                {
                    softwareActivated = true;
                    failedActivationChecks = 0;
                }
                else if (response.response == "invalid")
                {
                    // Setting 11 puts the counter past the limit of 10 at once, so later unclear
                    // replies keep the software deactivated until a "valid" reply resets the
                    // counter.
                    failedActivationChecks = 11;
                    softwareActivated = false;
                }
                else
                {
                    // Unknown replies count as failures. Starting from 0, the 11th in a row makes
                    // the counter 11, which is above 10, and deactivates the software.
                    failedActivationChecks++;
                    if (failedActivationChecks > failedActivationChecksLimit)
                    {
                        softwareActivated = false;
                    }
                }
            }
            catch (Exception)
            {
                // Network errors and parse errors count the same as unknown replies.
                failedActivationChecks++;
                if (failedActivationChecks > failedActivationChecksLimit)
                {
                    softwareActivated = false;
                }
            }
        }

        /// <summary>
        /// Joins the machine name with the first processor's processorID; if there is no processor
        /// instance, the ID stays empty. Exceptions propagate to the callers, and each of them
        /// calls this inside its try block.
        /// </summary>
        private string GeneratePCHash()
        {
            string hash = "";
            string machineName = Environment.MachineName;
            string processorId = string.Empty;
            foreach (ManagementObject obj2 in new ManagementClass("win32_processor").GetInstances())
            {
                processorId = obj2.Properties["processorID"].Value.ToString();
                break;
            }
            string input = machineName + processorId;
            using (SHA256 sha = SHA256.Create())
            {
                // SHA-256 yields 32 bytes, which are 64 hex characters; only the first 50 are
                // kept.
                hash = GetHash(sha, input).Substring(0, 50);
            }
            return hash;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of input and writes each byte as two lowercase hex digits, so
        /// 0x0A becomes "0a".
        /// </summary>
        private static string GetHash(HashAlgorithm hashAlgorithm, string input)
        {
            byte[] buffer = hashAlgorithm.ComputeHash(Encoding.UTF8.GetBytes(input));
            StringBuilder builder = new StringBuilder();
            int num = buffer.Length - 1;
            for (int i = 0; i <= num; i++)
            {
                builder.Append(buffer[i].ToString("x2"));
            }
            return builder.ToString();
        }
    }

}
