using Busylight;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BusylightNext
{
    /// <summary>
    /// Maps each color panel to its own color setting; Startup must run first so the shared dialog
    /// is set.
    /// </summary>
    internal class ColorsTab
    {
        /// <summary>
        /// One dialog reused for every panel, so it opens with the last color picked.
        /// </summary>
        private ColorDialog colorPicker;

        public void Startup(ColorDialog colorPicker)
        {
            this.colorPicker = colorPicker;
        }

        /// <summary>
        /// The sender must be a Panel; a null or non-Panel sender makes the Name lookup throw. A
        /// Panel whose name matches no case is ignored. A result of 0 means the dialog was
        /// cancelled, so no setting is written and the light is left alone.
        /// </summary>
        public void ColorPanelManager(object sender, EventArgs e, Busylight.SDK BusylightInstance)
        {
            int pickedColorBack = 0;
            Panel activatedPanel = sender as Panel;

            switch (activatedPanel.Name)
            {
                // The available color goes through BusylightManager.Light instead of the timed
                // preview that the other panels use.
                case "AvailableColorPanel":
                    pickedColorBack = ColorPickerShow(activatedPanel);
                    if (pickedColorBack != 0)
                    {
                        BusylightManager.Light(pickedColorBack, BusylightInstance);
                        Properties.Settings.Default.availableBusylightColor = pickedColorBack;
                        Properties.Settings.Default.Save();
                    }

                    break;

                case "AbsentColorPanel":
                    pickedColorBack = ColorPickerShow(activatedPanel);
                    if (pickedColorBack != 0)
                    {
                        ColorTestAsync(pickedColorBack, BusylightInstance);
                        Properties.Settings.Default.absentBusylightColor = pickedColorBack;
                        Properties.Settings.Default.Save();
                    }

                    break;

                case "BusyColorPanel":
                    pickedColorBack = ColorPickerShow(activatedPanel);
                    if (pickedColorBack != 0)
                    {
                        ColorTestAsync(pickedColorBack, BusylightInstance);
                        Properties.Settings.Default.busyBusylightColor = pickedColorBack;
                        Properties.Settings.Default.Save();
                    }

                    break;

                case "IncomingCallPanel":
                    pickedColorBack = ColorPickerShow(activatedPanel);
                    if (pickedColorBack != 0)
                    {
                        ColorTestAsync(pickedColorBack, BusylightInstance);
                        Properties.Settings.Default.incominCallBusylightColor = pickedColorBack;
                        Properties.Settings.Default.Save();
                    }

                    break;

                case "CallEstablishedPanel":
                    pickedColorBack = ColorPickerShow(activatedPanel);
                    if (pickedColorBack != 0)
                    {
                        ColorTestAsync(pickedColorBack, BusylightInstance);
                        Properties.Settings.Default.callEstablishedBusylightColor = pickedColorBack;
                        Properties.Settings.Default.Save();
                    }

                    break;

                case "DialingPanel":
                    pickedColorBack = ColorPickerShow(activatedPanel);
                    if (pickedColorBack != 0)
                    {
                        ColorTestAsync(pickedColorBack, BusylightInstance);
                        Properties.Settings.Default.dialingBusylightColor = pickedColorBack;
                        Properties.Settings.Default.Save();
                    }

                    break;
            }
        }

        /// <summary>
        /// Returns 0 when the dialog is not confirmed. A confirmed opaque color has 0xFF in its top
        /// byte, so its ToArgb is never 0 and cannot be mistaken for a cancel. On OK the panel is
        /// recolored at once to match the pick.
        /// </summary>
        private int ColorPickerShow(Panel activatedPanel)
        {
            int panelColor = 0;
            if (colorPicker.ShowDialog() == DialogResult.OK)
            {
                panelColor = colorPicker.Color.ToArgb();
                activatedPanel.BackColor = colorPicker.Color;
            }

            return panelColor;
        }

        /// <summary>
        /// async void, so the caller gets control back at the await and the setting is saved while
        /// the preview is still lit. Each call restores the light after its own delay, so two quick
        /// picks can overlap and the earlier restore may cut the later preview short.
        /// </summary>
        private async void ColorTestAsync(int ARGBInt, Busylight.SDK BusylightInstance)
        {
            // Alpha is dropped here, because the light only takes red, green and blue.
            byte[] intensityChannels = RGBChannels(ARGBInt);

            Busylight.BusylightColor testingColor = new BusylightColor
            {
                RedRgbValue = intensityChannels[0],
                GreenRgbValue = intensityChannels[1],
                BlueRgbValue = intensityChannels[2],
            };

            BusylightInstance.Light(testingColor);
            await Task.Delay(2500);
            // Restores whatever currentBusylightColor holds when the delay ends, not the color
            // that was showing before the preview.
            BusylightInstance.Light(Properties.Settings.Default.currentBusylightColor);
        }

        /// <summary>
        /// Splits a packed ARGB int into red, green and blue and discards alpha. Example: opaque
        /// (51,102,153) is 0xFF336699, a negative int. Shifting it right by 16 sign-extends to
        /// 0xFFFFFF33, and the byte cast keeps 0x33 = 51. Shifting by 8 and masking gives 0x66 =
        /// 102, and masking alone gives 0x99 = 153.
        /// </summary>
        public static byte[] RGBChannels(int ARGBInt)
        {
            byte[] RGB = new byte[3];
            // No mask is needed here, because the byte cast already keeps only the low 8 bits.
            RGB[0] = (byte)(ARGBInt >> 16);
            RGB[1] = (byte)((ARGBInt >> 8) & 0xFF);
            RGB[2] = (byte)((ARGBInt) & 0xFF);

            return RGB;
        }

        /// <summary>
        /// Rebuilds the color from its three channels with the three-argument FromArgb, so the
        /// panel is always opaque whatever alpha the stored int held.
        /// </summary>
        public static void SetColorPanelBackColor(Panel panel, int ARGBInt)
        {
            byte[] intensityChannels;

            intensityChannels = RGBChannels(ARGBInt);

            panel.BackColor = Color.FromArgb(intensityChannels[0], intensityChannels[1], intensityChannels[2]);
        }
    }

    internal class LinesTab
    {
        private ComboBox RingToneComboBox;
        private NumericUpDown LoudnessNumeric;

        public void Startup(ComboBox RingToneComboBox, NumericUpDown LoudnessInput)
        {
            this.RingToneComboBox = RingToneComboBox;
            this.LoudnessNumeric = LoudnessInput;
            LoudnessInputSetup();
            RingToneSelect();
        }

        /// <summary>
        /// Gives the play button a dark blue back color while it is enabled and a pale one while it
        /// is disabled. ForeColor stays white in both states, and the paint handler draws its text
        /// with that color.
        /// </summary>
        public void playRingToneButtonStateManager(object sender, EventArgs e)
        {
            Button senderButton = sender as Button;
            senderButton.BackColor = (senderButton.Enabled == true) ? Color.FromArgb(0, 99, 144) : Color.FromArgb(170, 209, 222);
            senderButton.ForeColor = Color.White;
        }

        /// <summary>
        /// Draws the label itself with a brush in ForeColor, so the text keeps the white set above
        /// even while the button is disabled.
        /// </summary>
        public void playRingToneButtonPaintManager(object sender, PaintEventArgs e)
        {
            var senderButton = sender as Button;
            SolidBrush brush = new SolidBrush(senderButton.ForeColor);
            StringFormat stringFormat = new StringFormat {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
            };

            // The button's own Text is emptied so that only the custom centered string shows.
            senderButton.Text = string.Empty;
            
            e.Graphics.DrawString("ABSPIELEN  ▶", senderButton.Font, brush, senderButton.ClientRectangle, stringFormat);
            
            // The brush and format are made on every paint, so they are disposed here to free
            // their GDI resources.
            brush.Dispose();
            stringFormat.Dispose();
        }

        /// <summary>
        /// ReadOnly stops typing in the spinner, but its up and down arrows still change the value.
        /// The back color is set to white again so the read-only box does not look greyed out.
        /// </summary>
        private void LoudnessInputSetup()
        {
            LoudnessNumeric.ReadOnly = true;
            LoudnessNumeric.BackColor = Color.White;
            // Setting Value throws if the stored loudness is outside the spinner's Minimum and
            // Maximum.
            LoudnessNumeric.Value = Properties.Settings.Default.line1Loudness;
        }

        private void RingToneSelect()
        {
            // Each key is the ring-tone name stored in settings, and each value is the text shown
            // in the list.
            var source = new Dictionary<string, string>
            {
                { "OpenOffice", "Open Office" },
                { "Quiet", "Quiet" },
                { "Funky", "Funky" },
                { "FairyTale", "Fairy Tale" },
                { "KuandoTrain", "Kuando Train" },
                { "TelephoneNordic", "Telephone Nordic" },
                { "TelephoneOriginal", "Telephone Original" },
                { "TelephonePickMeUp", "Telephone Pick Me Up" }
            };
            // BindingSource exposes the dictionary's KeyValuePair entries, which is why "Value"
            // and "Key" work as the member names.
            this.RingToneComboBox.DataSource = new BindingSource(source, null);
            this.RingToneComboBox.DisplayMember = "Value";
            this.RingToneComboBox.ValueMember = "Key";
            // DropDownList blocks free text, so SelectedValue can only be one of the keys above.
            this.RingToneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RingToneComboBox.SelectedValue = Properties.Settings.Default.line1RingTone;
        }

        /// <summary>
        /// Moves the indicator under the clicked button and loads that line's saved values into the
        /// shared controls. A button name outside line1Button to line6Button moves the indicator
        /// but changes nothing else.
        /// </summary>
        public void ChangeSelectedLine(object sender, EventArgs e, Panel lineButtonActiveIndicator, MainForm Form)
        {
            var senderButton = sender as Button;
            lineButtonActiveIndicator.Left = senderButton.Left;

            switch (senderButton.Name)
            {
                case "line1Button":
                    // selectedButtonLine is set before the controls are loaded. If their change
                    // handlers run LoudnessInputChange or RingToneSelectChange, the values are
                    // then written back to the newly chosen line rather than the previous one.
                    Form.selectedButtonLine = 1;
                    LoudnessNumeric.Value = Properties.Settings.Default.line1Loudness;
                    RingToneComboBox.SelectedValue = Properties.Settings.Default.line1RingTone;

                    break;

                case "line2Button":
                    Form.selectedButtonLine = 2;
                    LoudnessNumeric.Value = Properties.Settings.Default.line2Loudness;
                    RingToneComboBox.SelectedValue = Properties.Settings.Default.line2RingTone;

                    break;

                case "line3Button":
                    Form.selectedButtonLine = 3;
                    LoudnessNumeric.Value = Properties.Settings.Default.line3Loudness;
                    RingToneComboBox.SelectedValue = Properties.Settings.Default.line3RingTone;

                    break;

                case "line4Button":
                    Form.selectedButtonLine = 4;
                    LoudnessNumeric.Value = Properties.Settings.Default.line4Loudness;
                    RingToneComboBox.SelectedValue = Properties.Settings.Default.line4RingTone;

                    break;

                case "line5Button":
                    Form.selectedButtonLine = 5;
                    LoudnessNumeric.Value = Properties.Settings.Default.line5Loudness;
                    RingToneComboBox.SelectedValue = Properties.Settings.Default.line5RingTone;

                    break;

                case "line6Button":
                    Form.selectedButtonLine = 6;
                    LoudnessNumeric.Value = Properties.Settings.Default.line6Loudness;
                    RingToneComboBox.SelectedValue = Properties.Settings.Default.line6RingTone;

                    break;
            }
        }

        /// <summary>
        /// Copies the spinner's value into the selected line's loudness setting. A selected line
        /// outside 1 to 6 writes nothing. Convert.ToInt32 rounds a decimal to the nearest whole
        /// number, with halves going to even.
        /// </summary>
        public void LoudnessInputChange(MainForm Form)
        {
            switch (Form.selectedButtonLine)
            {
                case 1:
                    Properties.Settings.Default.line1Loudness = Convert.ToInt32(LoudnessNumeric.Value);
                    Properties.Settings.Default.Save();

                    break;

                case 2:
                    Properties.Settings.Default.line2Loudness = Convert.ToInt32(LoudnessNumeric.Value);
                    Properties.Settings.Default.Save();

                    break;

                case 3:
                    Properties.Settings.Default.line3Loudness = Convert.ToInt32(LoudnessNumeric.Value);
                    Properties.Settings.Default.Save();

                    break;

                case 4:
                    Properties.Settings.Default.line4Loudness = Convert.ToInt32(LoudnessNumeric.Value);
                    Properties.Settings.Default.Save();

                    break;

                case 5:
                    Properties.Settings.Default.line5Loudness = Convert.ToInt32(LoudnessNumeric.Value);
                    Properties.Settings.Default.Save();

                    break;

                case 6:
                    Properties.Settings.Default.line6Loudness = Convert.ToInt32(LoudnessNumeric.Value);
                    Properties.Settings.Default.Save();

                    break;
            }
        }

        public void RingToneSelectChange(MainForm Form)
        {
            // Does nothing until the form sets comboBoxesReady. This keeps selection changes
            // raised while the list is bound and preselected from overwriting the stored ring
            // tone.
            if (Form.comboBoxesReady == true)
            {
                switch (Form.selectedButtonLine)
                {
                    case 1:
                        // SelectedValue is the dictionary Key, for example "FairyTale", and never
                        // the display text "Fairy Tale".
                        Properties.Settings.Default.line1RingTone = RingToneComboBox.SelectedValue.ToString();
                        Properties.Settings.Default.Save();

                        break;

                    case 2:
                        Properties.Settings.Default.line2RingTone = RingToneComboBox.SelectedValue.ToString();
                        Properties.Settings.Default.Save();

                        break;

                    case 3:
                        Properties.Settings.Default.line3RingTone = RingToneComboBox.SelectedValue.ToString();
                        Properties.Settings.Default.Save();

                        break;

                    case 4:
                        Properties.Settings.Default.line4RingTone = RingToneComboBox.SelectedValue.ToString();
                        Properties.Settings.Default.Save();

                        break;

                    case 5:
                        Properties.Settings.Default.line5RingTone = RingToneComboBox.SelectedValue.ToString();
                        Properties.Settings.Default.Save();

                        break;

                    case 6:
                        Properties.Settings.Default.line6RingTone = RingToneComboBox.SelectedValue.ToString();
                        Properties.Settings.Default.Save();

                        break;
                }
            }
        }

        /// <summary>
        /// Plays the selected line's ring tone at its stored loudness with a blue alert, using the
        /// values already saved in settings rather than the controls. async void: the caller gets
        /// control back at the await.
        /// </summary>
        public async void PlayButtonManagerAsync(object sender, EventArgs e, MainForm Form, Busylight.SDK BusyLightInst)
        {
            var playRingToneButton = sender as Button;
            // The button stays disabled for the whole sample so the alert cannot be started again
            // while it plays.
            playRingToneButton.Enabled = false;
            switch (Form.selectedButtonLine)
            {
                case 1: BusyLightInst.Alert(BusylightColor.Blue, BusylightManager.ParseBusylightRingtone(Properties.Settings.Default.line1RingTone), BusylightManager.ParseBusylightVolume(Properties.Settings.Default.line1Loudness)); break;
                case 2: BusyLightInst.Alert(BusylightColor.Blue, BusylightManager.ParseBusylightRingtone(Properties.Settings.Default.line2RingTone), BusylightManager.ParseBusylightVolume(Properties.Settings.Default.line2Loudness)); break;
                case 3: BusyLightInst.Alert(BusylightColor.Blue, BusylightManager.ParseBusylightRingtone(Properties.Settings.Default.line3RingTone), BusylightManager.ParseBusylightVolume(Properties.Settings.Default.line3Loudness)); break;
                case 4: BusyLightInst.Alert(BusylightColor.Blue, BusylightManager.ParseBusylightRingtone(Properties.Settings.Default.line4RingTone), BusylightManager.ParseBusylightVolume(Properties.Settings.Default.line4Loudness)); break;
                case 5: BusyLightInst.Alert(BusylightColor.Blue, BusylightManager.ParseBusylightRingtone(Properties.Settings.Default.line5RingTone), BusylightManager.ParseBusylightVolume(Properties.Settings.Default.line5Loudness)); break;
                case 6: BusyLightInst.Alert(BusylightColor.Blue, BusylightManager.ParseBusylightRingtone(Properties.Settings.Default.line6RingTone), BusylightManager.ParseBusylightVolume(Properties.Settings.Default.line6Loudness)); break;
            }
            // The button is disabled for the 3.5 s wait and then enabled again even if the
            // selected line matched no case and no alert was started.
            await Task.Delay(3500);
            playRingToneButton.Enabled = true;
            // Ends the sample by relighting currentBusylightColor, replacing the blue alert.
            BusyLightInst.Light(Properties.Settings.Default.currentBusylightColor);
        }
    }
}
