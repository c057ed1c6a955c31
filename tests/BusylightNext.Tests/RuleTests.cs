using System.Drawing;
using System.Windows.Forms;
using Busylight;
using BusylightNext.Properties;
using Xunit;

namespace BusylightNext.Tests
{
    public class RuleTests : FormTestBase
    {
        [Fact]
        public void RepeatedStatusIsIgnored()
        {
            StartForm(activated: true);

            Assert.Equal(
                "Busylight: Light 255,255,0\nBusylight: Alert 0,0,255 BusylightPlayOpenOffice BusylightVolumeLoud",
                Commands("presence away", "presence away", "line 1 ringing", "line 0 ringing"));
        }

        [Fact]
        public void ActiveLineHoldsBackPresenceAndAlertsUntilTheClientFreesIt()
        {
            StartForm(activated: true);

            Assert.Equal("Busylight: Light 255,0,0", Commands("line 0 active"));
            Assert.Equal("", Commands("presence away", "line 1 ringing", "line 0 terminated"));
            Assert.Equal("Busylight: Light 255,255,0", Commands("line 0 inactive"));

            Assert.Equal("Busylight: Light 255,0,0\nBusylight: Light 255,0,0", Commands("line 0 active", "line 1 ringing", "line 1 active"));
            Assert.Equal("", Commands("line 0 inactive"));
            Assert.Equal("Busylight: Light 255,255,0", Commands("line 1 inactive"));
        }

        [Fact]
        public void WithoutLicenceColorsAreOnlyStored()
        {
            StartForm(activated: false);

            Assert.Equal("", Commands("presence away", "line 1 dialing"));
            // Nothing reaches the light, yet the last colour, cyan from dialing, is expected to be
            // stored.
            Assert.Equal("0,255,255", Settings.Default.currentBusylightColor.ToString());
        }

        [Fact]
        public void BusylightOffKeepsLightPulseAndAlertFromTheLight()
        {
            Settings.Default.busylightOff = true;
            SDK light = new SDK();

            Assert.Equal("", Light(() =>
            {
                BusylightManager.Light(Color.Yellow.ToArgb(), light);
                BusylightManager.Alert(Color.Blue.ToArgb(), "Funky", 2, light);
                BusylightManager.Pulse(Color.Cyan.ToArgb(), light);
            }));
            // Pulse was the last call, so its cyan is expected as the stored colour, even though
            // nothing was printed.
            Assert.Equal("0,255,255", Settings.Default.currentBusylightColor.ToString());
        }

        [Fact]
        public void UnknownRingtoneAndVolumeFallBack()
        {
            Assert.Equal(BusylightSoundClip.BusylightPlayOpenOffice, BusylightManager.ParseBusylightRingtone("Unknown"));
            Assert.Equal(BusylightSoundClip.BusylightPlayOpenOffice, BusylightManager.ParseBusylightRingtone(null));
            // Volumes 4 and -1 lie outside the four enum values 0 to 3, so both are expected to
            // fall back to silent.
            Assert.Equal(BusylightVolume.BusylightVolumeSilent, BusylightManager.ParseBusylightVolume(4));
            Assert.Equal(BusylightVolume.BusylightVolumeSilent, BusylightManager.ParseBusylightVolume(-1));
        }

        [Fact]
        public void RgbChannelsAreSplitFromArgbWithoutAlpha()
        {
            // Alpha 0x80 is dropped, leaving the channels 0x33, 0x66 and 0xCC.
            Assert.Equal(new byte[] { 0x33, 0x66, 0xCC }, ColorsTab.RGBChannels(unchecked((int)0x803366CC)));

            Panel panel = new Panel();
            ColorsTab.SetColorPanelBackColor(panel, 0x103366CC);
            // An alpha of 0x10 is expected to come out as 0xFF, so the panel shows an opaque
            // colour.
            Assert.Equal(unchecked((int)0xFF3366CC), panel.BackColor.ToArgb());
        }

        [Fact]
        public void ActivatedLicenceIsWithdrawnOnlyAfterMoreThanTenFailedChecks()
        {
            LicenseManager license = new LicenseManager { softwareActivated = true };

            // The test counts on every check failing: ten failures keep the activation, and the
            // eleventh withdraws it.
            for (int check = 0; check < 10; check++)
            {
                license.CheckActivation();
            }
            Assert.True(license.softwareActivated);

            license.CheckActivation();
            Assert.False(license.softwareActivated);
        }

        [Fact]
        public void RingToneBoxSavesNothingWhileTheFormLoads()
        {
            Settings.Default.line1RingTone = "FairyTale";
            StartForm(activated: false);

            Assert.Equal("FairyTale", Settings.Default.line1RingTone);
            // Both the stored setting and the combo box are expected to show FairyTale. This shows
            // that filling the box during load does not save its initial selection back over the
            // setting.
            Assert.Equal("FairyTale", Find<ComboBox>("ringToneInput").SelectedValue);
        }
    }
}
