namespace BusylightNext
{
    using Busylight;

    internal class BusylightManager
    {
        /// <summary>
        /// Parst die Strings aus der GUI in die Busylight-Consts
        /// </summary>
        /// <param name="Ringtone"></param>
        /// <returns></returns>
        public static BusylightSoundClip ParseBusylightRingtone(string Ringtone)
        {
            // Any unknown or null name falls back to OpenOffice, so the device always gets a valid
            // clip.
            switch (Ringtone)
            {
                case "OpenOffice":
                    return BusylightSoundClip.BusylightPlayOpenOffice;
                case "Quiet":
                    return BusylightSoundClip.BusylightPlayQuiet;
                case "Funky":
                    return BusylightSoundClip.BusylightPlayFunky;
                case "FairyTale":
                    return BusylightSoundClip.BusylightPlayFairyTale;
                case "KuandoTrain":
                    return BusylightSoundClip.BusylightPlayKuandoTrain;
                case "TelephoneNordic":
                    return BusylightSoundClip.BusylightPlayTelephoneNordic;
                case "TelephoneOriginal":
                    return BusylightSoundClip.BusylightPlayTelephoneOriginal;
                case "TelephonePickMeUp":
                    return BusylightSoundClip.BusylightPlayTelephonePickMeUp;
                default:
                    return BusylightSoundClip.BusylightPlayOpenOffice;
            }
        }

        /// <summary>
        /// Parst den int in die Busylight-Consts
        /// </summary>
        /// <param name="Volume"></param>
        /// <returns></returns>
        public static BusylightVolume ParseBusylightVolume(int Volume)
        {
            // Only 0 to 3 are mapped; any other value, negative or too high, falls back to silent.
            switch (Volume)
            {
                case 0:
                    return BusylightVolume.BusylightVolumeSilent;
                case 1:
                    return BusylightVolume.BusylightVolumeQuietest;
                case 2:
                    return BusylightVolume.BusylightVolumeMiddle;
                case 3:
                    return BusylightVolume.BusylightVolumeLoud;
                default:
                    return BusylightVolume.BusylightVolumeSilent;
            }
        }

        /// <summary>
        /// Setzt den Status-Muster permanent mit einer neuen Farbe.
        /// </summary>
        public static void Light(int ARGBInt, SDK BusyLightInst)
        {
            // Extraktion der RGB-werte aus dem Hexwert.
            byte[] intensityChannels = ColorsTab.RGBChannels(ARGBInt);

            // Wird für die Busylight-Ansteuerung benötigt.
            Properties.Settings.Default.currentBusylightColor = new BusylightColor();
            // The channels arrive as red, green, blue at indices 0, 1, 2.
            Properties.Settings.Default.currentBusylightColor.RedRgbValue = intensityChannels[0];
            Properties.Settings.Default.currentBusylightColor.GreenRgbValue = intensityChannels[1];
            Properties.Settings.Default.currentBusylightColor.BlueRgbValue = intensityChannels[2];

            // Falls der Kontextmenü-Status "deaktiviert" eingestellt ist wird nichts weiter durchgeführt,
            if (Properties.Settings.Default.busylightOff == false)
            {
                BusyLightInst.Light(Properties.Settings.Default.currentBusylightColor);
            }
        }

        /// <summary>
        /// Lässt das Busylight in einer neuen Farbe pulsieren.
        /// </summary>
        public static void Pulse(int ARGBInt, SDK BusyLightInst)
        {
            // Extraktion der RGB-werte aus dem Hexwert.
            byte[] intensityChannels = ColorsTab.RGBChannels(ARGBInt);

            // Wird für die Busylight-Ansteuerung benötigt.
            Properties.Settings.Default.currentBusylightColor = new BusylightColor();
            Properties.Settings.Default.currentBusylightColor.RedRgbValue = intensityChannels[0];
            Properties.Settings.Default.currentBusylightColor.GreenRgbValue = intensityChannels[1];
            Properties.Settings.Default.currentBusylightColor.BlueRgbValue = intensityChannels[2];

            // The colour is stored before this check so On can restore it after the light is
            // re-enabled.
            if (Properties.Settings.Default.busylightOff == false)            // Falls der Kontextmenü-Status "deaktiviert" eingestellt ist wird nichts weiter durchgeführt,
            {
                // Wenn nicht, wird je nach eingestellter Farbe die Lampe geblinkt.
                PulseSequence pulseSequence = new PulseSequence
                {
                    Color = Properties.Settings.Default.currentBusylightColor,
                    Step1 = 5,
                    Step2 = 25,
                    Step3 = 45,
                    Step4 = 70,
                    Step5 = 45,
                    Step6 = 25,
                    Step7 = 5
                };

                BusyLightInst.Pulse(pulseSequence);
            }
        }

        /// <summary>
        /// Löst einen Alarm mit neuer Farbe, Klingelton und Lautstärke aus.
        /// </summary>
        public static void Alert(int ARGBInt, string Ringtone, int Volume, SDK BusyLightInst)
        {
            // Extraktion der RGB-werte aus dem Hexwert.
            byte[] intensityChannels = ColorsTab.RGBChannels(ARGBInt);

            // Wird für die Busylight-Ansteuerung benötigt.
            Properties.Settings.Default.currentBusylightColor = new BusylightColor();
            Properties.Settings.Default.currentBusylightColor.RedRgbValue = intensityChannels[0];
            Properties.Settings.Default.currentBusylightColor.GreenRgbValue = intensityChannels[1];
            Properties.Settings.Default.currentBusylightColor.BlueRgbValue = intensityChannels[2];

            // Falls der Kontextmenü-Status "deaktiviert" eingestellt ist wird nichts weiter durchgeführt,
            if (Properties.Settings.Default.busylightOff == false)
            {
                // Ringtone and volume go through the parsers, so bad values become OpenOffice and
                // silent rather than failing.
                BusyLightInst.Alert(Properties.Settings.Default.currentBusylightColor, ParseBusylightRingtone(Ringtone), ParseBusylightVolume(Volume));
            }
        }

        /// <summary>
        /// Setzt den Default Statusmuster wieder ein, lässt den Kontextmenü-Status unverändert.
        /// </summary>
        public static void SetCurrentBusylightColor(int ARGBInt)
        {
            // Extraktion der RGB-werte aus dem Hexwert.
            byte[] intensityChannels = ColorsTab.RGBChannels(ARGBInt);

            // Wird für die Busylight-Ansteuerung benötigt.
            Properties.Settings.Default.currentBusylightColor = new BusylightColor();
            // Only the stored colour changes here; the device is not touched until On or the next
            // pattern call.
            Properties.Settings.Default.currentBusylightColor.RedRgbValue = intensityChannels[0];
            Properties.Settings.Default.currentBusylightColor.GreenRgbValue = intensityChannels[1];
            Properties.Settings.Default.currentBusylightColor.BlueRgbValue = intensityChannels[2];
        }

        /// <summary>
        /// Busylight ausschalten.
        /// </summary>
        public static void Off(SDK BusyLightInst)
        {
            // The stored colour is left untouched, so On can switch back to the last status.
            BusyLightInst.Light(BusylightColor.Off);
        }

        /// <summary>
        /// Busylight einschalten.
        /// </summary>
        public static void On(SDK BusyLightInst)
        {
            BusyLightInst.Light(Properties.Settings.Default.currentBusylightColor);
        }
    }
}
