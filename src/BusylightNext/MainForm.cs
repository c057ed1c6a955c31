using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Management;
using System.Timers;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;

using Busylight;


namespace BusylightNext
{
    public partial class MainForm : Form
    {
        // Windows API calls for options to run-move Form w/o title bar
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the click as a press on the
        /// caption, so the system's own move loop drags the borderless form.
        /// </summary>
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(System.IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        // Global Objects
        public int selectedButtonLine = 1;
        /// <summary>
        /// In milliseconds, as System.Timers.Timer expects: 300 000 ms / 1000 / 60 = 5 min.
        /// </summary>
        private int activationCheckInterval = 300000; // 300 000 = 5min
        public SDK BusyLightInstance = new SDK();
        LinesTab LinesTabManager = new LinesTab();
        ColorsTab ColorsTabManager = new ColorsTab();
        PresenceManager PresenceManager = new PresenceManager();
        SwyxEventManager SwyxEventManager = new SwyxEventManager();
        public LicenseManager License = new LicenseManager();

        // Global Objects
        public bool comboBoxesReady;
        /// <summary>
        /// These two flags act as a one-shot toggle: after load exactly one is true. Each branch of
        /// IntervalEvent flips both, so repeated checks with the same result do nothing until the
        /// activation state really changes.
        /// </summary>
        private bool intervalRunOnceEnable = false;
        private bool intervalRunOnceDisable = false;
        private System.Threading.SynchronizationContext FormContext;

        /* -=-=-=-=-=-=-=-=-=-=-=-=-=- */
        /* -=-=-=    Main    =-=-=-=- */
        /* -=-=-=-=-=-=-=-=-=-=-=-=-=- */
        public MainForm()
        {
            InitializeComponent();
            // Together with the minimized state, the app starts in the tray only; the tray icon or
            // menu brings the form back. Set before the window exists: changed in MainForm_Load,
            // Mono's WinForms recreates the window there and hangs.
            this.ShowInTaskbar = false;
        }
        /* -=-=-=-=-=-=-=-=-=-=-=-=-=- */
        /* -=-=-=-=-=-=-=-=-=-=-=-=-=- */

        /*#####################################*/
        /*##########INITIALIZE FORM############*/
        /*#####################################*/
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Captured here on the UI thread. It must be set before IntervalCheckActivation starts
            // the timer, or the first tick would post to null.
            FormContext = System.Threading.SynchronizationContext.Current;

            // Update Check
            BusylightNext.Properties.Settings.Default.softwareVersion = "1.0.73";
            UpdateManager UpdateManager = new UpdateManager();
            UpdateManager.UpdateCheck(updateRequiredLabel);

            // License Check
            License.OverrideLicense();
            License.CheckActivation();

            IntervalCheckActivation();

            if (!License.softwareActivated) // license issue screen
            {
                // Arms the opposite transition: a later successful check re-enables the UI and the
                // light.
                intervalRunOnceEnable = true;
                DisableUI();
            }
            else // normal screen
            {
                intervalRunOnceDisable = true;
                EnableUI();
            }

            // Interface Settings
            this.WindowState = FormWindowState.Minimized;
            WindowsSessionWatcher();

            // Set initial status
            BusylightNext.Properties.Settings.Default.currentStatus = "";

            // Initialize Presence Manager
            PresenceManager.Startup(BusyLightInstance, License);
            PresenceManager.SetStatus("available");

            // Comes after the initial SetStatus, so the light ends up off when the software is not
            // activated.
            if (!License.softwareActivated)
            {
                // on trial key expiration, turn of the lights untill key get activated
                BusylightManager.Off(BusyLightInstance);
            }

            // Start SwyxEvent monitoring
            SwyxEventManager.Startup(PresenceManager, this);

            //Init Color Form
            ColorsTab.SetColorPanelBackColor(AvailableColorPanel, BusylightNext.Properties.Settings.Default.availableBusylightColor);
            ColorsTab.SetColorPanelBackColor(AbsentColorPanel, BusylightNext.Properties.Settings.Default.absentBusylightColor);
            ColorsTab.SetColorPanelBackColor(BusyColorPanel, BusylightNext.Properties.Settings.Default.busyBusylightColor);
            ColorsTab.SetColorPanelBackColor(IncomingCallPanel, BusylightNext.Properties.Settings.Default.incominCallBusylightColor);
            ColorsTab.SetColorPanelBackColor(CallEstablishedPanel, BusylightNext.Properties.Settings.Default.callEstablishedBusylightColor);
            ColorsTab.SetColorPanelBackColor(DialingPanel, BusylightNext.Properties.Settings.Default.dialingBusylightColor);


            //Init line form
            LinesTabManager.Startup(ringToneInput, loudnessInput);

            //Init color form
            ColorsTabManager.Startup(ColorPicker);

            // Set only after both tabs are initialised; it stays false for the whole load.
            comboBoxesReady = true;
        }

        /*#####################################*/
        /*####INTERVAL FOR LICENSE CHECK#####*/
        /*#####################################*/

        public void IntervalCheckActivation()
        {
            // AutoReset defaults to true, so this fires every activationCheckInterval ms. The
            // first check comes one full interval after load, not immediately.
            System.Timers.Timer checkActivationOnInterval = new System.Timers.Timer(activationCheckInterval);
            checkActivationOnInterval.Elapsed += IntervalEvent;
            checkActivationOnInterval.Enabled = true;
        }

        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread. Controls are therefore only touched
        /// through FormContext.Post, while the light calls run directly here.
        /// </summary>
        private void IntervalEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            License.CheckActivation();
            if (!License.softwareActivated && intervalRunOnceDisable)
            {
                // turn on input field for license key and turn off lights
                intervalRunOnceDisable = false;
                intervalRunOnceEnable = true;

                // turn off the lights
                BusylightManager.Off(BusyLightInstance);


                // Show License issue on UI Thread
                FormContext.Post(o =>
                {
                    DisableUI();
                }, null);

            }
            else if (License.softwareActivated && intervalRunOnceEnable)
            {
                // turn off input field for license key and turn on lights
                intervalRunOnceEnable = false;
                intervalRunOnceDisable = true;

                // turn all on
                BusyLightInstance.Light(BusylightNext.Properties.Settings.Default.currentBusylightColor);


                // Show License Info on UI Thread
                FormContext.Post(o =>
                {
                    EnableUI();
                }, null);

            }
        }

        /// <summary>
        /// Forces the licence panel into view and moves the indicator there. Together with the
        /// guard in LeftmenuButton_Click, this locks navigation until activation.
        /// </summary>
        private void DisableUI()
        {
            activeButtonIndicator.Top = licenseButton.Top;
            MainPanelManagement(licensePanel);

            licenseKeyInput.ReadOnly = false; // user can change trial Key back to normal key
            activateLicenseButton.Visible = true; // visible "Activate" buttons
            licenseInputLabel.Visible = true; // visible "Please provide license key" text
            licenseActivatedLabel.Visible = false; // hidden "License Activated"
        }

        /// <summary>
        /// Leaves the current panel and indicator as they are; it only swaps the licence controls.
        /// </summary>
        private void EnableUI()
        {
            licenseKeyInput.ReadOnly = true; // license key can no longer be changed
            activateLicenseButton.Visible = false; // hidden "Activate" buttons
            licenseInputLabel.Visible = false; // hidden "Please provide license key" text
            licenseActivatedLabel.Visible = true; // visible "License Activated"
        }

        /*#####################################*/
        /*########APPLICATION INTERFACE########*/
        /*#####################################*/
        private void Drag_Window(object sender, MouseEventArgs e)
        {
            // MouseMove fires on every movement, so dragging only starts while the left button is
            // held.
            if (e.Button == MouseButtons.Left)
            {
                // The control under the mouse holds the capture while the button is down. It has
                // to be released first, or the system move loop never gets the mouse.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        private void WindowsSessionWatcher()
        {
            SystemEvents.SessionSwitch += new SessionSwitchEventHandler(SessionStateChange);
        }
        private void DisconnectSessionWatcher()
        {
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added in WindowsSessionWatcher. SystemEvents is static and would otherwise
            // keep the form referenced.
            SystemEvents.SessionSwitch -= new SessionSwitchEventHandler(SessionStateChange);
        }
        private void SessionStateChange(object sender, SessionSwitchEventArgs e)
        {
            if (BusylightNext.Properties.Settings.Default.busylightOffOnLockCheckBox) // check if busylight should be turned off on sessionlock
            {
                // Only lock and unlock are acted on; every other SessionSwitchReason is ignored.
                string event_reason = e.Reason.ToString();
                if (event_reason == "SessionLock") // turn busylight off if session gets locked
                {
                    // set busylight switch off so that it dosen't get turned on after signin back again
                    BusylightNext.Properties.Settings.Default.busylightOff = true;
                    BusylightManager.Off(BusyLightInstance);
                }
                else if (event_reason == "SessionUnlock") // if session gets unlocked
                {
                    BusylightNext.Properties.Settings.Default.busylightOff = false;
                    BusylightManager.On(BusyLightInstance);
                }
            }
        }

       
        /// <summary>
        /// This and ExitTrayItem_Click run the same teardown; keep the two in step.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Close SDK terminating thread and disconnecting device
            BusyLightInstance.Terminate();
            SwyxEventManager.Shutdown();
            DisconnectSessionWatcher();
            Close();
        }
        private void ExitTrayItem_Click(object sender, EventArgs e)
        {
            // Close application
            BusyLightInstance.Terminate();
            SwyxEventManager.Shutdown();
            DisconnectSessionWatcher();
            Close();
        }
        private void BusylightTrayIcon_DoubleClick(Object sender, EventArgs e)
        {
            // Show the form when the user double clicks on the notify icon.
            Show();

            // Set the WindowState to normal if the form is minimized.
            this.WindowState = FormWindowState.Normal;

            // Activate the form.
            this.Activate();
        }
        private void SettingsTrayItem_Click(object sender, EventArgs e)
        {
            // Show the form when the user clicks on the settings menu item.
            Show();

            // Set the WindowState to normal if the form is minimized.
            this.WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Hidden rather than only minimized, so the form leaves the screen until it is opened from
        /// the tray.
        /// </summary>
        private void MinimizeButton_Click(object sender, EventArgs e)
        {
            // hide to tray
            this.WindowState = FormWindowState.Minimized;
            Hide();
        }
        /// <summary>
        /// Menu clicks are ignored while not activated, which keeps the user on the licence panel
        /// that DisableUI selected.
        /// </summary>
        private void LeftmenuButton_Click(object sender, EventArgs e)
        {
            if(License.softwareActivated)
            {
                Button selectedButton = sender as Button;
                activeButtonIndicator.Top = selectedButton.Top;

                // Matches on the designer Name strings, so renaming a button drops it silently
                // into no case.
                switch (selectedButton.Name)
                {
                    case "linesButton":
                        MainPanelManagement(linesPanel);
                        break;
                    case "colorsButton":
                        MainPanelManagement(colorsPanel);
                        break;
                    case "settingsButton":
                        MainPanelManagement(settingsPanel);
                        break;
                    case "licenseButton":
                        MainPanelManagement(licensePanel);
                        break;
                }
            }
        }

        /// <summary>
        /// All four panels share the same location and size, so all are hidden before the chosen
        /// one is shown.
        /// </summary>
        private void MainPanelManagement(Panel activePanel)
        {
            linesPanel.Hide();
            colorsPanel.Hide();
            settingsPanel.Hide();
            licensePanel.Hide();

            activePanel.Show();
        }
        
        /* -=-=-=-=-=-=-=-=-=-=-=-=-=- */
        /* -=-=-=-=-=-=- Buttons Styles -=-=-=-=-=-=-= */
        /* -=-=-=-=-=-=-=-=-=-=-=-=-=- */
        /* Closebutton Hover Effect */
        private void CloseButton_MouseHover(object sender, EventArgs e)
        {
            closeButton.BackColor = Color.Red;
        }
        private void CloseButton_MouseLeave(object sender, EventArgs e)
        {
            closeButton.BackColor = Color.FromArgb(249, 249, 249);
        }
        private void CloseButton_MouseEnter(object sender, EventArgs e)
        {
            // MouseEnter and MouseHover set the same colour. MouseLeave restores the toolbar
            // background of 249, 249, 249.
            closeButton.BackColor = Color.Red;
        }
        
        /* Line buttons Styles handler */
        private void LineButtonsEnter(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.FromArgb(0, 99, 144);
            (sender as Button).ForeColor = Color.FromArgb(255, 255, 255);
        }
        private void LineButtonsHover(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.FromArgb(0, 99, 144);
            (sender as Button).ForeColor = Color.FromArgb(255, 255, 255);
        }
        private void LineButtonsLeave(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.FromArgb(255, 255, 255);
            (sender as Button).ForeColor = Color.FromArgb(0, 99, 144);
        }

        private void LineButtonsClick(object sender, EventArgs e)
        {
            LinesTabManager.ChangeSelectedLine(sender, e, lineButtonActiveIndicator, this);
        }
     
        
        /*===Loudness slider changed===*/
        private void LoudnessInput_MouseUp(object sender, MouseEventArgs e)
        {
            // NumericUpDown can change by mouse or keyboard, so both release events forward to the
            // same handler.
            LinesTabManager.LoudnessInputChange(this);
        }
        private void LoudnessInput_KeyUp(object sender, KeyEventArgs e)
        {
            LinesTabManager.LoudnessInputChange(this);
        }
        /*===Ringtone combobox changed===*/
        private void RingToneInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            LinesTabManager.RingToneSelectChange(this);
        }

        /*===Play Button handler===*/
        private void PlayRingToneButton_Click(object sender, EventArgs e)
        {
            LinesTabManager.PlayButtonManagerAsync(sender, e, this, BusyLightInstance);
        }
        private void PlayRingToneButton_EnabledChanged(object sender, EventArgs e)
        {
            LinesTabManager.playRingToneButtonStateManager(sender, e);

        }

        private void PlayRingToneButton_Paint(object sender, PaintEventArgs e)
        {
            LinesTabManager.playRingToneButtonPaintManager(sender, e);
        }

        /*===Color Panel Click and Color Changed handle===*/
        private void ColorPanel_Click(object sender, EventArgs e)
        {
            // Activate Color Picker window when click on the Element
            ColorsTabManager.ColorPanelManager(sender, e, BusyLightInstance);
        }

        private void BusylightOffOnLockCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            // The checkbox is bound to the setting with OnPropertyChanged, so the value is already
            // updated; this only persists it.
            BusylightNext.Properties.Settings.Default.Save();
        }

        private void UpdateRequiredLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(APIConfiguration.APIEndPoint+"go/to/landing/");
        }

        /*#####################################*/
        /*######LICENSE ACTIVATION HANDLER#####*/
        /*#####################################*/
        private void ActivateLicenseButton_Click(object sender, EventArgs e)
        {
            // Only "success" and "alreadyActivated" count; any other result leaves the UI and the
            // light unchanged.
            string activationResponse = License.ActivateLicense();

            if (activationResponse == "success" || activationResponse == "alreadyActivated")
            {
                BusylightNext.Properties.Settings.Default.licenseKey = licenseKeyInput.Text;
                BusylightNext.Properties.Settings.Default.Save();

                // turn all on
                BusyLightInstance.Light(BusylightNext.Properties.Settings.Default.currentBusylightColor);

                // Arms the interval check, so a later failed check switches the UI back to the
                // licence screen.
                intervalRunOnceDisable = true;

                // Activate UI
                EnableUI();
            }
        }


    }
}
