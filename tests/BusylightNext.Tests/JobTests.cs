using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BusylightNext.Properties;
using Microsoft.Win32;
using Xunit;

namespace BusylightNext.Tests
{
    public class JobTests : FormTestBase
    {
        [Fact]
        public void PresenceIsShownOnTheLight()
        {
            // Magenta is set so the expected third line, 255,0,255 for "presence busy", shows that
            // busy presence is expected to light in the call-established colour.
            Settings.Default.callEstablishedBusylightColor = Color.Magenta.ToArgb();
            StartForm(activated: true);

            Assert.Equal(
                "Busylight: Light 255,255,0\nBusylight: Light 255,0,0\nBusylight: Light 255,0,255\nBusylight: Light 0,255,0\nBusylight: Light 0,0,0",
                Commands("presence away", "presence donotdisturb", "presence busy", "presence online", "logoff"));
        }

        [Fact]
        public void CallsAreShownOnTheLight()
        {
            Settings.Default.line2RingTone = "Funky";
            Settings.Default.line2Loudness = 2;
            StartForm(activated: true);

            Assert.Equal("Busylight: Alert 0,0,255 BusylightPlayFunky BusylightVolumeMiddle", Commands("line 1 ringing"));
            Assert.Equal("Busylight: Pulse 0,255,255", Commands("line 1 dialing"));
            Assert.Equal("Busylight: Light 255,0,0", Commands("line 1 active"));
            Assert.Equal("Busylight: Light 0,255,0", Commands("line 1 inactive"));
            // Server down is expected to switch the light off, server up to restore the online
            // green, and client shutdown to switch it off again.
            Assert.Equal("Busylight: Light 0,0,0\nBusylight: Light 0,255,0\nBusylight: Light 0,0,0", Commands("serverdown", "serverup", "shutdown"));
        }

        [Fact]
        public void LinesTabLoadsSavesAndPlaysTheSelectedLine()
        {
            Settings.Default.line2RingTone = "Funky";
            Settings.Default.line2Loudness = 2;
            StartForm(activated: true);
            Find<Button>("linesButton").PerformClick();
            ComboBox ringTone = Find<ComboBox>("ringToneInput");
            NumericUpDown loudness = Find<NumericUpDown>("loudnessInput");

            Find<Button>("line2Button").PerformClick();
            Assert.Equal("Funky", ringTone.SelectedValue);
            Assert.Equal(2, loudness.Value);

            ringTone.SelectedValue = "Quiet";
            loudness.Value = 1;
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(loudness, new object[] { new KeyEventArgs(Keys.Down) });
            Assert.Equal("Quiet", Settings.Default.line2RingTone);
            Assert.Equal(1, Settings.Default.line2Loudness);
            Assert.Equal("OpenOffice", Settings.Default.line1RingTone);
            Assert.Equal(3, Settings.Default.line1Loudness);

            // Loudness 1 maps to BusylightVolumeQuietest, the second value of the enum.
            Assert.Equal("Busylight: Alert 0,0,255 BusylightPlayQuiet BusylightVolumeQuietest", Light(() => Find<Button>("playRingToneButton").PerformClick()));
        }

        [Fact]
        public void ColorsTabShowsTheStoredColorThatDrivesTheLight()
        {
            Settings.Default.absentBusylightColor = Color.FromArgb(10, 20, 30).ToArgb();
            StartForm(activated: true);

            // Color.FromArgb(10, 20, 30) has alpha 255, so the comparison through ToArgb includes
            // a full alpha.
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Find<Panel>("AbsentColorPanel").BackColor.ToArgb());
            Assert.Equal("Busylight: Light 10,20,30", Commands("presence away"));
        }

        [Fact]
        public void SessionLockSwitchesTheLightOffWhenTheSettingIsOn()
        {
            StartForm(activated: true);
            MethodInfo sessionStateChange = typeof(MainForm).GetMethod("SessionStateChange", BindingFlags.NonPublic | BindingFlags.Instance);
            // The handler is private and is given a null sender, so lock and unlock are simulated
            // without a real session switch.
            Func<SessionSwitchReason, string> session = reason => Light(() => sessionStateChange.Invoke(Form, new object[] { null, new SessionSwitchEventArgs(reason) }));

            Assert.Equal("Busylight: Light 0,0,0", session(SessionSwitchReason.SessionLock));
            Assert.True(Settings.Default.busylightOff);
            Assert.Equal("Busylight: Light 0,255,0", session(SessionSwitchReason.SessionUnlock));
            Assert.False(Settings.Default.busylightOff);

            Find<CheckBox>("busylightOffOnLockCheckBox").Checked = false;
            // With the box unchecked, locking is expected to print nothing and to leave
            // busylightOff false.
            Assert.Equal("", session(SessionSwitchReason.SessionLock));
            Assert.False(Settings.Default.busylightOff);
        }

        [Fact]
        public void LeftMenuStaysOnTheLicencePanelUntilActivated()
        {
            StartForm(activated: false);
            Find<Button>("colorsButton").PerformClick();
            Assert.True(Find<Panel>("licensePanel").Visible);
            Assert.False(Find<Panel>("colorsPanel").Visible);

            // Activation is switched on directly on the form's licence object; no server round
            // trip is involved.
            Form.License.softwareActivated = true;
            Find<Button>("colorsButton").PerformClick();
            Assert.False(Find<Panel>("licensePanel").Visible);
            Assert.True(Find<Panel>("colorsPanel").Visible);
        }

        [Fact]
        public void UpdateCheckShowsTheLabelOnlyForANewerVersion()
        {
            Settings.Default.softwareVersion = "1.0.73";
            LinkLabel updateRequiredLabel = new LinkLabel { Visible = false };
            UpdateManager updateManager = new UpdateManager();
            try
            {
                // 1.0.73 is below 1.0.80, so the server answers updateRequired. At 1.0.73 it
                // answers upToDate, because an equal version is not less.
                APIConfiguration.APIEndPoint = StartVendorServer("1.0.80");
                updateManager.UpdateCheck(updateRequiredLabel);
                Assert.True(updateRequiredLabel.Visible);

                APIConfiguration.APIEndPoint = StartVendorServer("1.0.73");
                updateManager.UpdateCheck(updateRequiredLabel);
                Assert.False(updateRequiredLabel.Visible);

                // The label is made visible first and the endpoint points to a port with no
                // listener. The failed check is therefore expected to hide the label.
                updateRequiredLabel.Visible = true;
                APIConfiguration.APIEndPoint = "http://127.0.0.1:" + FreePort() + "/";
                updateManager.UpdateCheck(updateRequiredLabel);
                Assert.False(updateRequiredLabel.Visible);
            }
            finally
            {
                // APIConfiguration.APIEndPoint is static, so it is put back to the configured
                // endpoint for the tests that follow.
                APIConfiguration.APIEndPoint = Settings.Default.APIEndPoint;
            }
        }

        [Fact]
        public void StartSwitchesTheLightOffAndCloseTerminatesIt()
        {
            // StartForm sets activation only after Show, so this output comes from the load alone.
            Assert.Equal("Busylight: Light 0,0,0", StartForm(activated: false));

            Assert.Equal("Busylight: Terminate", Light(() => Find<Button>("closeButton").PerformClick()));
            // After closing, a client command is expected to print nothing, which shows that the
            // form no longer reacts to notifications.
            Assert.Equal("", Commands("logoff"));
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port. The listener is stopped again so that the
            // caller can bind that port itself.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string StartVendorServer(string version)
        {
            int port = FreePort();
            // The thread is a background thread, so the server, which loops forever, does not keep
            // the test process alive.
            new Thread(() => VendorServer.Program.Main(new[] { port.ToString(), version })) { IsBackground = true }.Start();
            // Polls up to 50 times, 100 ms apart (about 5 seconds), until a connection succeeds.
            // The URL is returned even when no attempt connected.
            for (int attempt = 0; attempt < 50; attempt++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            return "http://127.0.0.1:" + port + "/";
        }
    }
}
