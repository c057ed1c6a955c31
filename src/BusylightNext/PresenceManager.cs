/*
 * Turns user presence and per-line call states into busylight output, and keeps the shared status
 * in the application settings. Startup must run first, to store the SDK and license objects and to
 * create the active-line table. SetStatus handles user presence and SetLineStatus handles
 * telephone lines. Both compare the new value against Properties.Settings.Default.currentStatus
 * and write it back, so each one skips a repeat of the other's last value. While any entry in
 * ActiveLines is true, presence changes are dropped, so a call's colour is not overwritten. With
 * an activated license the device is driven through BusylightManager; otherwise only the current
 * colour is recorded.
 */
using System;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows;

namespace BusylightNext
{
    class PresenceManager
    {

        private Busylight.SDK BusyLightInstance;
        private LicenseManager License;

        private string CurrentLineRingTone;
        private int CurrentLineRingToneVolume;
        /// <summary>
        /// One flag per line index, true while that line is dialing or in a call. It is public
        /// because SwyxEventManager clears it directly. Line indexes passed to SetLineStatus must
        /// be 0 to 98, because this array is indexed with them directly.
        /// </summary>
        public bool[] ActiveLines;

        private readonly bool LoggingEnabled = false;
        /// <summary>
        /// Must be called before either status method, since both use the SDK, the license and
        /// ActiveLines stored here.
        /// </summary>
        public void Startup(Busylight.SDK BusyLightInstance, LicenseManager License)
        {

            ActiveLines = new bool[99];
            for (int i = 0; i < ActiveLines.Length; i++)
            {
                ActiveLines[i] = false;
            }
            this.BusyLightInstance = BusyLightInstance;
            this.License = License;
            
            CurrentLineRingTone = BusylightNext.Properties.Settings.Default.line1RingTone;
            CurrentLineRingToneVolume = BusylightNext.Properties.Settings.Default.line1Loudness;
        }


        public void SetStatus(string status)
        {

            bool FoundMatch = false;

            // A status equal to the stored one returns at once, so repeated presence events cause
            // no BusylightManager calls.
            if (BusylightNext.Properties.Settings.Default.currentStatus != status)
            {
                switch (status)
                {
                    case "available":

                        // Presence is applied only when no line is active. Otherwise the status is
                        // dropped rather than queued, and currentStatus keeps its call value until
                        // presence is read again after the line frees.
                        if (!IsLineActive())
                        {
                            FoundMatch = true;
                            BusylightNext.Properties.Settings.Default.currentStatus = "available";
                            // An activated license lights the device; without one, only
                            // SetCurrentBusylightColor is called with the colour.
                            if (License.softwareActivated) BusylightManager.Light(BusylightNext.Properties.Settings.Default.availableBusylightColor, BusyLightInstance);
                            else BusylightManager.SetCurrentBusylightColor(BusylightNext.Properties.Settings.Default.availableBusylightColor);
                        }

                        break;
                    case "absent":

                        if (!IsLineActive())
                        {
                            FoundMatch = true;
                            BusylightNext.Properties.Settings.Default.currentStatus = "absent";
                            if (License.softwareActivated) BusylightManager.Light(BusylightNext.Properties.Settings.Default.absentBusylightColor, BusyLightInstance);
                            else BusylightManager.SetCurrentBusylightColor(BusylightNext.Properties.Settings.Default.absentBusylightColor);

                        }

                        break;
                    case "busy":

                        if (!IsLineActive())
                        {

                            FoundMatch = true;
                            BusylightNext.Properties.Settings.Default.currentStatus = "busy";
                            if (License.softwareActivated) BusylightManager.Light(BusylightNext.Properties.Settings.Default.busyBusylightColor, BusyLightInstance);
                            else BusylightManager.SetCurrentBusylightColor(BusylightNext.Properties.Settings.Default.busyBusylightColor);
                        }

                        break;
                    case "call":

                        if (!IsLineActive())
                        {
                            FoundMatch = true;
                            BusylightNext.Properties.Settings.Default.currentStatus = "call";
                            // The presence "call" reuses the call-established colour, so it shows
                            // the same as an active line.
                            if (License.softwareActivated) BusylightManager.Light(BusylightNext.Properties.Settings.Default.callEstablishedBusylightColor, BusyLightInstance);
                            else BusylightManager.SetCurrentBusylightColor(BusylightNext.Properties.Settings.Default.callEstablishedBusylightColor);
                        }

                        break;

                    case "offline":

                        if (!IsLineActive())
                        {
                            FoundMatch = true;
                            BusylightNext.Properties.Settings.Default.currentStatus = "offline";
                            // Off is called whether or not the license is activated, unlike the
                            // other presence cases.
                            BusylightManager.Off(BusyLightInstance);
                        }

                        break;

                    // Unknown values leave currentStatus and the light unchanged.
                    default:
                        {
                            if (LoggingEnabled) Console.WriteLine("SetStatus: default action reached");
                            break;
                        }
                }

                //Logging
                if (LoggingEnabled & FoundMatch) Console.WriteLine("SetStatus: " + status);

            }
        }

        /// <summary>
        /// Shares currentStatus with SetStatus, so a status equal to the stored one skips the whole
        /// switch, unless it marks a line that is not yet active. A second line ringing while the
        /// status is still "incomingCall" gets no tone change and no alert.
        /// </summary>
        public void SetLineStatus(string status, int line)
        {

            bool FoundMatch = false;

            if (BusylightNext.Properties.Settings.Default.currentStatus != status || ((status == "callEstablished" || status == "dialing") && !ActiveLines[line]))
            {
                switch (status)
                {
                    // Only clears the flag; the light stays as it is until the caller reapplies
                    // presence, as SwyxEventManager does after freeing a line. A line that was
                    // never active leaves FoundMatch false.
                    case "free":
                        if (ActiveLines[line])
                        {
                            FoundMatch = true;
                            ActiveLines[line] = false;
                        }
                        break;

                    case "incomingCall":
                        // The tone is chosen before the guard, so a line ringing during a call
                        // still updates the tone fields even though no alert is raised.
                        SetCurrentLineRingTone(line);

                        if (!IsLineActive())
                        {
                            FoundMatch = true;
                            BusylightNext.Properties.Settings.Default.currentStatus = "incomingCall";
                            if (License.softwareActivated) BusylightManager.Alert(BusylightNext.Properties.Settings.Default.incominCallBusylightColor, CurrentLineRingTone, CurrentLineRingToneVolume, BusyLightInstance);
                            else BusylightManager.SetCurrentBusylightColor(BusylightNext.Properties.Settings.Default.incominCallBusylightColor);
                        }

                        break;

                    case "callEstablished":
                        // There is no IsLineActive guard here: dialing and connected states always
                        // take over the light and mark the line, which blocks later presence
                        // changes until the line is freed.
                        ActiveLines[line] = true;
                        FoundMatch = true;
                        BusylightNext.Properties.Settings.Default.currentStatus = "callEstablished";
                        if (License.softwareActivated) BusylightManager.Light(BusylightNext.Properties.Settings.Default.callEstablishedBusylightColor, BusyLightInstance);
                        else BusylightManager.SetCurrentBusylightColor(BusylightNext.Properties.Settings.Default.callEstablishedBusylightColor);

                        break;

                    case "dialing":
                        ActiveLines[line] = true;
                        FoundMatch = true;
                        BusylightNext.Properties.Settings.Default.currentStatus = "dialing";
                        // Dialing pulses the colour instead of holding it steady.
                        if (License.softwareActivated) BusylightManager.Pulse(BusylightNext.Properties.Settings.Default.dialingBusylightColor, BusyLightInstance);
                        else BusylightManager.SetCurrentBusylightColor(BusylightNext.Properties.Settings.Default.dialingBusylightColor);
                        break;

                    default:
                        {
                            if (LoggingEnabled) Console.WriteLine("SetLineStatus: default action reached");
                            break;
                        }
                }

                //Logging
                if (LoggingEnabled & FoundMatch) Console.WriteLine("SetLineStatus: " + status + " Line: " + line);

            }
        }


        void SetCurrentLineRingTone(int line)
        {
            switch (line)
            {
                case 0:
                    CurrentLineRingTone = BusylightNext.Properties.Settings.Default.line1RingTone;
                    CurrentLineRingToneVolume = BusylightNext.Properties.Settings.Default.line1Loudness;
                    break;
                case 1:
                    CurrentLineRingTone = BusylightNext.Properties.Settings.Default.line2RingTone;
                    CurrentLineRingToneVolume = BusylightNext.Properties.Settings.Default.line2Loudness;
                    break;
                case 2:
                    CurrentLineRingTone = BusylightNext.Properties.Settings.Default.line3RingTone;
                    CurrentLineRingToneVolume = BusylightNext.Properties.Settings.Default.line3Loudness;
                    break;
                case 3:
                    CurrentLineRingTone = BusylightNext.Properties.Settings.Default.line4RingTone;
                    CurrentLineRingToneVolume = BusylightNext.Properties.Settings.Default.line4Loudness;
                    break;
                case 4:
                    CurrentLineRingTone = BusylightNext.Properties.Settings.Default.line5RingTone;
                    CurrentLineRingToneVolume = BusylightNext.Properties.Settings.Default.line5Loudness;
                    break;
                case 5:
                    CurrentLineRingTone = BusylightNext.Properties.Settings.Default.line6RingTone;
                    CurrentLineRingToneVolume = BusylightNext.Properties.Settings.Default.line6Loudness;
                    break;

                default:
                    CurrentLineRingTone = BusylightNext.Properties.Settings.Default.line1RingTone;
                    CurrentLineRingToneVolume = BusylightNext.Properties.Settings.Default.line1Loudness;
                    break;

            }
        }

        /// <summary>
        /// Scans every flag without stopping early and returns true if at least one is set; all
        /// false gives false.
        /// </summary>
        private bool IsLineActive()
        {

            bool result = false;

            foreach (bool active in ActiveLines)
            {
                if (active) result = true;
            }

            return result;
        }

    }
}
