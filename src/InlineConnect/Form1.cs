/*
 * Runs the main window of a refractometer tool. The user connects over a serial port, edits the
 * sensor, analog-board and Andon settings on tabs, and writes them back to the instrument. Three
 * Refractometer objects hold the state: RefractometerUI is the live link that every read and write
 * goes through, RefractometerCurrent holds the settings last connected or saved, and
 * RefractometerSaved keeps the connect-time settings for Restore. LoadUI copies RefractometerUI
 * into the controls and LoadRefractometerUI copies the Sensor tab back, so a save runs
 * LoadRefractometerUI, then the writes, then LoadUI. The Connect button's caption doubles as the
 * connection state and FactoryModeButton's caption as the access mode, and several handlers branch
 * on those strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;


namespace InlineConnect
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // The refractometers exist before the controls, whose handlers use RefractometerUI.
            RefractometerUI = new Refractometer();
            // RefractometerCurrent and RefractometerSaved only ever receive or give copies through
            // Copy; no serial traffic in this class goes through them.
            RefractometerCurrent = new Refractometer();
            RefractometerSaved = new Refractometer();
            InitializeComponent();
        }

        /// <summary>
        /// Connects to the port chosen on the Advanced tab, reads the instrument's settings into
        /// RefractometerUI, keeps copies of them in RefractometerCurrent and RefractometerSaved,
        /// and fills the tabs; when connected, it disconnects.
        /// </summary>
        private void ConnectDisconnectButton_Click(object sender, EventArgs e)
        {
            // The caption is the only connection flag this form keeps. Form1_FormClosing reads it
            // the same way, so changing the caption text affects both.
            if (ConnectDisconnectButton.Text == "Disconnect")
            {
                Disconnect();
                return;
            }

            toolStripStatusLabel1.Text = "Connecting to " + RefractometerUI.COMPort;
            Connecting connectingNotice = new Connecting();
            connectingNotice.Show();
            // Update paints the notice now, because Connect blocks the UI thread and the notice
            // would not be drawn until Connect returned.
            connectingNotice.Update();
            // On false, the snapshots, tabs and caption are left exactly as they were and the
            // button still reads Connect.
            bool connected = RefractometerUI.Connect();
            connectingNotice.Close();
            if (connected == false)
            {
                toolStripStatusLabel1.Text = "Not connected";
                MessageBox.Show("No refractometer answered on " + RefractometerUI.COMPort + ".\r\nCheck the COM port and baud rate; the connection log tells more.", "Connect");
                return;
            }

            // Both snapshots start equal to the instrument. Saved is not refreshed after this, so
            // Restore goes back to these connect-time values until the next connect.
            RefractometerCurrent.Copy(RefractometerUI);
            RefractometerSaved.Copy(RefractometerUI);
            // sStatus keeps the serial number, which prefixes later status messages, including the
            // one shown after Disconnect.
            sStatus = RefractometerUI.Serial;
            // LoadUI indexes controls by ActiveScale and OutputFormat. Values outside the listed
            // scales, or outside 1 to 5, raise an exception here, before the caption changes.
            LoadUI();
            load_Andon_Tab();
            ConnectDisconnectButton.Text = "Disconnect";
            toolStripStatusLabel1.Text = sStatus + " Connected";
        }

        /// <summary>
        /// Shows a notice, closes the link and resets the caption. The snapshots and the tab
        /// contents are left as they were.
        /// </summary>
        private void Disconnect()
        {
            Disconnecting disconnectingNotice = new Disconnecting();
            disconnectingNotice.Show();
            disconnectingNotice.Update();
            RefractometerUI.Disconnect();
            disconnectingNotice.Close();
            ConnectDisconnectButton.Text = "Connect";
            toolStripStatusLabel1.Text = sStatus + " Disconnected";
        }

        private void communicationSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog works on RefractometerUI itself, so any port or baud rate chosen there is
            // already in place when it closes; the box is reloaded to show it.
            InlineCommunications.Communications settings = new InlineCommunications.Communications(RefractometerUI);
            settings.ShowDialog();
            loadCOMPortBox();
        }

        /// <summary>
        /// Lists the ports in their GetPortName form, showing the chosen port when it is listed,
        /// else the last port listed, as the Communications dialog does.
        /// </summary>
        private void loadCOMPortBox()
        {
            string port = RefractometerUI.COMPort;
            string[] ports = SerialPort.GetPortNames();
            COMPortBox.Items.Clear();
            foreach (string name in ports)
                COMPortBox.Items.Add(RefractometerUI.GetPortName(name));
            // When no ports are found the box stays empty and its Text is left unchanged.
            if (ports.Length > 0)
                COMPortBox.Text = RefractometerUI.GetPortName(ports.Contains(port) ? port : ports.Last());
            BaudRateBox.Text = RefractometerUI.BaudRate;
        }

        /// <summary>
        /// The bar keeps its default Maximum of 100, so callers pass 0 to 100. Update repaints at
        /// once because callers block the UI thread between steps.
        /// </summary>
        private void progressBar(int value)
        {
            Form1progressBar.Value = value;
            Form1progressBar.Update();
        }

        /// <summary>
        /// Only the exact caption "Factory Mode" counts. "Service Mode" and "User Mode" both give
        /// false.
        /// </summary>
        private bool InFactoryMode()
        {
            return FactoryModeButton.Text == "Factory Mode";
        }

        /// <summary>
        /// The output format radios in OutputFormat order: 1 Full, 2 Simple, 3 Beer, 4 Andon, 5
        /// Panelpilot.
        /// </summary>
        private RadioButton[] OutputFormatButtons => new[] { FullOutputRadioButton, SimpleOutputRadioButton, BeerOutputRadioButton, AndonOutputRadioButton, DisplayOutputRadioButton };

        /// <summary>
        /// Shows RefractometerUI's settings on the tabs. The analog handlers are unhooked meanwhile,
        /// so that showing the instrument's mode is not taken for the user switching it.
        /// </summary>
        private void LoadUI()
        {
            // ScaleBox always holds Scale1ID; the other IDs are added only when they are
            // non-empty.
            ScaleBox.Items.Clear();
            ScaleBox.Items.Add(RefractometerUI.Scale1ID);
            foreach (string scale in new[] { RefractometerUI.Scale2ID, RefractometerUI.Scale3ID, RefractometerUI.Scale4ID, RefractometerUI.Scale5ID })
            {
                if ("" != scale)
                    ScaleBox.Items.Add(scale);
            }
            // ActiveScale is 1-based, so ActiveScale 3 selects the third listed item. Because
            // empty IDs are skipped, that item is Scale3ID only when Scale2ID is non-empty.
            ScaleBox.SelectedIndex = RefractometerUI.ActiveScale - 1;
            // Assigning Value raises an exception when the converted number lies outside the
            // control's Minimum and Maximum, for example an offset below -100.
            OffsetNumericUpDown.Value = Convert.ToDecimal(RefractometerUI.Offset);
            FluidScaleFactorNumericUpDown.Value = Convert.ToDecimal(RefractometerUI.FluidScaleFactor);
            FluidNameTextBox.Text = RefractometerUI.FluidName;
            // Any ReadingMode other than 1 shows as Manual.
            AutomaticButton.Checked = (1 == RefractometerUI.ReadingMode);
            ManualButton.Checked = (1 != RefractometerUI.ReadingMode);
            IntervalBox.Value = RefractometerUI.ReadingInterval;
            // OutputFormat 1 checks Full and 5 checks the Display radio. Checking one radio in
            // panel2 clears the others.
            OutputFormatButtons[RefractometerUI.OutputFormat - 1].Checked = true;

            // Assigning Checked below would otherwise raise these handlers. Each of them writes to
            // the instrument and calls LoadUI again.
            AnalogIRadioButton.CheckedChanged -= AnalogIRadioButton_CheckedChanged;
            checkBoxANalogErrorMode.CheckedChanged -= checkBoxANalogErrorMode_CheckedChanged;
            // AnalogBoard 2 shows Voltage. Values 0, 1 and any other value show Current, so a
            // missing board looks like current mode here.
            AnalogIRadioButton.Checked = (2 != RefractometerUI.AnalogBoard);
            AnalogVRadioButton.Checked = (2 == RefractometerUI.AnalogBoard);
            checkBoxANalogErrorMode.Checked = RefractometerUI.ANalogErrorMode;
            AnalogIRadioButton.CheckedChanged += AnalogIRadioButton_CheckedChanged;
            checkBoxANalogErrorMode.CheckedChanged += checkBoxANalogErrorMode_CheckedChanged;
            // The analog fields are filled whether or not a board is present.
            AnalogSerialNumberNumericUpDown.Value = RefractometerUI.AnalogSerial;
            CurrentOffsetNumericUpDown.Value = Convert.ToDecimal(RefractometerUI.AnalogCurrentOffset);
            CurrentScaleFactorNumericUpDown.Value = Convert.ToDecimal(RefractometerUI.AnalogCurrentScaleFactor);
            VoltageOffsetNumericUpDown.Value = Convert.ToDecimal(RefractometerUI.AnalogVoltageOffset);
            VoltageScaleFactorNumericUpDown.Value = Convert.ToDecimal(RefractometerUI.AnalogVoltageScaleFactor);
            BaudRateBox.Text = RefractometerUI.BaudRate;
        }

        /// <summary>
        /// Takes the Sensor tab's edits into RefractometerUI.
        /// </summary>
        private void LoadRefractometerUI()
        {
            // A SelectedIndex of -1, when nothing is chosen, gives ActiveScale 0.
            RefractometerUI.ActiveScale = ScaleBox.SelectedIndex + 1;
            RefractometerUI.Offset = Convert.ToSingle(OffsetNumericUpDown.Value);
            RefractometerUI.FluidScaleFactor = Convert.ToSingle(FluidScaleFactorNumericUpDown.Value);
            RefractometerUI.FluidName = FluidNameTextBox.Text;
            // Manual writes 0, although LoadUI treats every value other than 1 as Manual.
            RefractometerUI.ReadingMode = AutomaticButton.Checked == true ? 1 : 0;
            RefractometerUI.ReadingInterval = Convert.ToInt32(IntervalBox.Value);
            // FindIndex gives the 0-based position of the checked radio, so Andon at index 3
            // becomes 4. With none checked it returns -1, which gives 0.
            RefractometerUI.OutputFormat = Array.FindIndex(OutputFormatButtons, button => button.Checked) + 1;
        }

        private void SaveSettingsButton_Click(object sender, EventArgs e)
        {
            // The bar is shown only for the length of the save and is hidden again at the end.
            Form1progressBar.Enabled = true;
            Form1progressBar.Visible = true;
            progressBar(0);

            toolStripStatusLabel1.Text = sStatus + " " + "Saving to Refractometer";
            menuStrip1.Enabled = false;
            AnalogGroupBox.Enabled = false;
            SensorSettingsGroupBox.Enabled = false;
            SensorGroupBox.Enabled = false;
            // The menu and setting groups are disabled, and Update paints that state before the
            // first blocking write starts.
            this.Update();

            progressBar(20);
            // The Sensor tab's edits reach RefractometerUI only here, so this step must come
            // before the writes.
            LoadRefractometerUI();
            progressBar(30);
            // User, factory, aux and Andon parameters go out in that order, and the bar advances
            // by ten per call.
            RefractometerUI.WriteUserParams(false);
            progressBar(40);
            RefractometerUI.WriteFactoryParams();
            progressBar(50);
            RefractometerUI.SetAuxParms();
            progressBar(60);
            RefractometerUI.SetAndonParms();
            // An empty baud box skips SetBaud. Because the box is editable, any other non-numeric
            // text makes Convert.ToInt32 throw.
            if ("" != BaudRateBox.Text)
                RefractometerUI.SetBaud(Convert.ToInt32(BaudRateBox.Text));
            progressBar(70);
            // LoadUI re-shows what RefractometerUI now holds, with the analog handlers unhooked so
            // that the redisplay does not trigger another write.
            LoadUI();
            menuStrip1.Enabled = true;
            AnalogGroupBox.Enabled = true;
            SensorSettingsGroupBox.Enabled = true;
            SensorGroupBox.Enabled = true;

            // The red notes flag a non-zero offset, or a fluid scale factor other than exactly 1,
            // by comparing the stored float values.
            if (0 != RefractometerUI.Offset)
                OffsetLabel.Visible = true;
            else
                OffsetLabel.Visible = false;

            if (1 != RefractometerUI.FluidScaleFactor)
                FluidScaleFactorLabel.Visible = true;
            else
                FluidScaleFactorLabel.Visible = false;

            progressBar(80);
            // Current now follows the written settings, while Saved stays as it was read at
            // connect.
            RefractometerCurrent.Copy(RefractometerUI);
            progressBar(90);
            load_Andon_Tab();

            progressBar(100);
            toolStripStatusLabel1.Text = sStatus + " " + "Done Saving";
            Form1progressBar.Enabled = false;
            Form1progressBar.Visible = false;
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = sStatus + " " + "Saving Analog Calfactors to Refractometer";
            SensorSettingsGroupBox.Enabled = false;
            this.Update();
            // With AnalogBoard 0 the form's analog fields are not taken, but SetAnalogBoardParams
            // is still called with whatever RefractometerUI already holds.
            if (0 != RefractometerUI.AnalogBoard)
            {
                if (AnalogIRadioButton.Checked == true)
                    RefractometerUI.AnalogBoard = 1;
                else
                    RefractometerUI.AnalogBoard = 2;

                if (checkBoxANalogErrorMode.Checked == true)
                    RefractometerUI.ANalogErrorMode = true;
                else
                    RefractometerUI.ANalogErrorMode = false;

                RefractometerUI.AnalogSerial = Convert.ToUInt32(AnalogSerialNumberNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                // Each decimal is narrowed to float. Mode, error mode and serial are taken along
                // with the four factors, so one Apply sends the whole board setup.
                RefractometerUI.AnalogCurrentOffset = Convert.ToSingle(CurrentOffsetNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                RefractometerUI.AnalogCurrentScaleFactor = Convert.ToSingle(CurrentScaleFactorNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                RefractometerUI.AnalogVoltageOffset = Convert.ToSingle(VoltageOffsetNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                RefractometerUI.AnalogVoltageScaleFactor = Convert.ToSingle(VoltageScaleFactorNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            }

            RefractometerUI.SetAnalogBoardParams();
            SensorSettingsGroupBox.Enabled = true;
            toolStripStatusLabel1.Text = sStatus + " " + "Done";
        }

        private void BaudRateBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only RefractometerUI's field changes here. In this class the instrument gets a new
            // rate only through SetBaud in SaveSettingsButton_Click.
            RefractometerUI.BaudRate = BaudRateBox.Text;
        }

        private void Monitor_Click(object sender, EventArgs e)
        {

            // The menu check mirrors the window state, and each click flips both.
            if (Monitor.Checked == true)
            {
                Monitor.Checked = false;
                RefractometerUI.ShowSerialMonitorWindow(false);
            }
            else
            {
                Monitor.Checked = true;
                RefractometerUI.ShowSerialMonitorWindow(true);
            }
        }


        private void SendACommandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefractometerUI.SendACommandWindow();
        }

        private void FluidNameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed comma is swallowed before it reaches the box, so commas never enter
            // FluidName from the keyboard.
            if (e.KeyChar == ',')
                e.Handled = true;
        }

        private void analogBoardCalibrateModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = sStatus + " " + "Setting Analog Board to Calibrate Mode";
            // The form is disabled and repainted first, so the busy state shows while SetCalMode
            // runs.
            this.Enabled = false;
            this.Update();
            RefractometerUI.SetCalMode();
            analogBoardCalibrateModeToolStripMenuItem.Checked = true;
            this.Enabled = true;
            toolStripStatusLabel1.Text = sStatus + " " + "Analog Board in Calibrate Mode";
        }

        /// <summary>
        /// The menu pair calls SetAnalogCalOutput, while the Analog tab's High and Low buttons call
        /// SetAnalogOutput. Each passes true for high and false for low.
        /// </summary>
        private void analogBoardHighToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefractometerUI.SetAnalogCalOutput(true);
        }

        private void analogBoardLowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefractometerUI.SetAnalogCalOutput(false);
        }

        private void HighButton_Click(object sender, EventArgs e)
        {
            RefractometerUI.SetAnalogOutput(true);
        }

        private void LowButton_Click(object sender, EventArgs e)
        {
            RefractometerUI.SetAnalogOutput(false);
        }

        /// <summary>
        /// Builds a text report from RefractometerUI's fields. In factory mode it also sends *RST,
        /// waits thirty seconds, reads the reply and shows everything in the Information dialog.
        /// Otherwise a message box shows only the serial, version and scale ranges.
        /// </summary>
        private void informationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string outputInfo;

            Form1progressBar.Visible = true;
            Form1progressBar.Enabled = true;
            progressBar(10);

            outputInfo = "Serial Number: " + RefractometerUI.Serial + "\r\n" +
                "Firmware Version: " + RefractometerUI.Version + "\r\n" +
                "TOffset: " + RefractometerUI.TOffset.ToString("0.0") + "\r\n";

            // For a port name with parentheses, the text before them, minus the separating
            // character, is reported. For example, "USB Serial (COM3)" has "(" at index 11 and
            // gives "USB Serial".
            if ((RefractometerUI.GetPortName(RefractometerUI.COMPort).Contains("(") == true) &&
                 (RefractometerUI.GetPortName(RefractometerUI.COMPort).Contains(")") == true))
            {
                int Left;
                Left = RefractometerUI.GetPortName(RefractometerUI.COMPort).IndexOf("(");
                outputInfo += "CP2102: " + RefractometerUI.GetPortName(RefractometerUI.COMPort).Substring(0, (Left - 1)) + "\r\n";
            }

            // This is an exact float comparison: only a stored 0.1F reads as On, and any other
            // value reads as Off.
            if (RefractometerUI.TStability == 0.1F)
                outputInfo += "TStability: " + "On" + "\r\n";
            else
                outputInfo += "TStability: " + "Off" + "\r\n";

            if (RefractometerUI.Bluetooth == true)
                outputInfo += "Bluetooth: " + "On" + "\r\n";
            else
                outputInfo += "Bluetooth: " + "Off" + "\r\n";

            // HiPrecision is reported only for firmware from 1.1.60 up to, but not including,
            // 2.0.0.
            if ((RefractometerUI.CompareRevisionsGTE(RefractometerUI.MajorRevision,
                                                    RefractometerUI.MinorRevision,
                                                    RefractometerUI.Build, 1, 1, 60) == true) &&
                           (RefractometerUI.CompareRevisionsLT(RefractometerUI.MajorRevision,
                                                               RefractometerUI.MinorRevision,
                                                               RefractometerUI.Build, 2, 0, 0) == true))
            {
                if (RefractometerUI.HiPrecision == true)
                    outputInfo += "HiPrecision: " + "On" + "\r\n";
                else
                    outputInfo += "HiPrecision: " + "Off" + "\r\n";
            }

            // The codes match OutputFormatButtons, 1 to 5; anything else prints Undefined.
            switch (RefractometerUI.OutputFormat)
            {
                case 1:
                    outputInfo += "OutputFormat: " + "Full" + "\r\n";
                    break;

                case 2:
                    outputInfo += "OutputFormat: " + "Simple" + "\r\n";
                    break;

                case 3:
                    outputInfo += "OutputFormat: " + "Beer" + "\r\n";
                    break;

                case 4:
                    outputInfo += "OutputFormat: " + "Andon" + "\r\n";
                    break;

                case 5:
                    outputInfo += "OutputFormat: " + "Panelpilot" + "\r\n";
                    break;

                default:
                    outputInfo += "OutputFormat: " + "Undefined" + "\r\n";
                    break;
            }

            outputInfo += "Scale: " + RefractometerUI.ActiveScale + "\r\n";

            outputInfo += "Baud: " + RefractometerUI.BaudRate + "\r\n";

            if (1 == RefractometerUI.ReadingMode)
                outputInfo += "Reading Mode: " + "Auto" + "\r\n";
            else
                outputInfo += "Reading Mode: " + "Manual" + "\r\n";

            outputInfo += "Sample Rate: " + RefractometerUI.ReadingInterval + "\r\n";

            string sBoard = "Analog Board" + "\r\n";
            // 1 is current and 2 is voltage; anything else is reported as Not Present. The factors
            // are added either way, but sBoard is used only in factory mode with a board present.
            switch (RefractometerUI.AnalogBoard)
            {
                case 1:
                    sBoard += " Current Mode" + "\r\n";
                    break;

                case 2:
                    sBoard += " " + "Voltage Mode" + "\r\n";
                    break;

                default:
                    sBoard += " " + "Not Present" + "\r\n";
                    break;
            }
            sBoard += " Current Offset: " + RefractometerUI.AnalogCurrentOffset.ToString("0.00000") + "\r\n";
            sBoard += " Current Scale Factor: " + RefractometerUI.AnalogCurrentScaleFactor.ToString("0.0000") + "\r\n";
            sBoard += " Voltage Offset: " + RefractometerUI.AnalogVoltageOffset.ToString("0.00000") + "\r\n";
            sBoard += " Voltage Scale Factor: " + RefractometerUI.AnalogVoltageScaleFactor.ToString("0.0000") + "\r\n";

            string sAndon = "";

            // Andon limits appear only when AndonType is positive. Red High maps to AuxLimit4L1,
            // Yellow High to 5, Yellow Low to 1 and Red Low to 3.
            if (0 < RefractometerUI.AndonType)
            {
                sAndon = "Andon Settings" + "\r\n";
                sAndon += " Red High: " + RefractometerUI.AuxLimit4L1 + "\r\n";
                sAndon += " Yellow High :" + RefractometerUI.AuxLimit5L1 + "\r\n";
                sAndon += " Yellow Low: " + RefractometerUI.AuxLimit1L1 + "\r\n";
                sAndon += " Red Low: " + RefractometerUI.AuxLimit3L1 + "\r\n";
            }

            // Scale 1 is always listed. Scales 2 to 5 appear only when their ID is non-empty, each
            // shown as number, ID and range.
            string sSF = "1:" + RefractometerUI.Scale1ID;
            sSF += "   " + RefractometerUI.UOM_RangeLo1.ToString() + " to ";
            sSF += "  " + RefractometerUI.UOM_RangeHi1.ToString() + "\r\n";

            if ("" != RefractometerUI.Scale2ID)
            {
                sSF += "2:" + RefractometerUI.Scale2ID;
                sSF += "   " + RefractometerUI.UOM_RangeLo2.ToString() + " to ";
                sSF += "  " + RefractometerUI.UOM_RangeHi2.ToString() + "\r\n";

            }

            if ("" != RefractometerUI.Scale3ID)
            {
                sSF += "3:" + RefractometerUI.Scale3ID;
                sSF += "   " + RefractometerUI.UOM_RangeLo3.ToString() + " to ";
                sSF += "  " + RefractometerUI.UOM_RangeHi3.ToString() + "\r\n";
            }

            if ("" != RefractometerUI.Scale4ID)
            {
                sSF += "4:" + RefractometerUI.Scale4ID;
                sSF += "   " + RefractometerUI.UOM_RangeLo4.ToString() + " to ";
                sSF += "  " + RefractometerUI.UOM_RangeHi4.ToString() + "\r\n";
            }

            if ("" != RefractometerUI.Scale5ID)
            {
                sSF += "5:" + RefractometerUI.Scale5ID;
                sSF += "   " + RefractometerUI.UOM_RangeLo5.ToString() + " to ";
                sSF += "  " + RefractometerUI.UOM_RangeHi5.ToString() + "\r\n";
            }

            if (FactoryModeButton.Text == "Factory Mode")
            {
                progressBar(40);
                // DoEvents lets the bar repaint before the reset is sent.
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                // After *RST, the loop waits 30 one-second steps. It moves the bar from 40 to 69
                // and pumps messages so the window keeps repainting, then ReadString collects the
                // reply.
                RefractometerUI.SendString("*RST");

                for (int index = 0; index < 30; index++)
                {
                    System.Threading.Thread.Sleep(1000);
                    progressBar(index + 40);
                    Application.DoEvents();
                }

                string deviceReport = RefractometerUI.ReadString();
                string report;
                // The board section is left out when AnalogBoard is 0.
                if (0 != RefractometerUI.AnalogBoard)
                    report = outputInfo + sBoard + sAndon + sSF + deviceReport;
                else
                    report = outputInfo + sAndon + sSF + deviceReport;


                progressBar(100);
                Form1progressBar.Visible = false;
                Form1progressBar.Enabled = false;
                Information sensorInformation = new Information(report);
                sensorInformation.ShowDialog();
            }

            else
            {
                progressBar(100);
                Form1progressBar.Visible = false;
                Form1progressBar.Enabled = false;
                // outputInfo is rebuilt with just the serial and version, dropping the details
                // gathered above.
                outputInfo = "Serial Number: " + RefractometerUI.Serial + "\r\n" +
                "Firmware Version: " + RefractometerUI.Version + "\r\n";
                MessageBox.Show(outputInfo + sSF, "Refractometer Information");
            }
        }

        /// <summary>
        /// A shift-click opens the access dialog. The factory entries unlock the hidden menu items
        /// and calibration boxes, the service entries unlock most of them and remove the Mfg tab,
        /// and any other entry returns to user mode. A plain click skips the dialog and runs only
        /// the Mfg tab check at the end.
        /// </summary>
        private void FactoryModeButton_MouseClick(object sender, MouseEventArgs e)
        {
            FactoryMode factoryModeDialog = null;

            // ModifierKeys must be exactly Shift, so Ctrl+Shift or Alt+Shift do not open the
            // dialog.
            if (ModifierKeys == Keys.Shift)
            {
                factoryModeDialog = new FactoryMode();
                factoryModeDialog.ShowDialog();

                // These are three accepted factory entries. The text is read after the dialog
                // closes and before Dispose.
                if ((factoryModeDialog.FactoryModeTextBox.Text == "<FACTORY_PASSWORD_1>") ||
                    (factoryModeDialog.FactoryModeTextBox.Text == "<FACTORY_PASSWORD_2>") ||
                    (factoryModeDialog.FactoryModeTextBox.Text == "<FACTORY_PASSWORD_3>"))
                {
                    tOffsetToolStripMenuItem.Visible = true;
                    tOffsetToolStripMenuItem.Enabled = true;

                    tStabilityToolStripMenuItem.Visible = true;
                    tStabilityToolStripMenuItem.Enabled = true;

                    HiPrecisionToolStripMenuItem.Visible = true;
                    HiPrecisionToolStripMenuItem.Enabled = true;

                    auxToolStripMenuItem.Visible = true;
                    auxToolStripMenuItem.Enabled = true;

                    bluetoothToolStripMenuItem.Visible = true;
                    bluetoothToolStripMenuItem.Enabled = true;

                    // The caption set here is what InFactoryMode tests.
                    FactoryModeButton.Text = "Factory Mode";
                    FactoryModeButton.ForeColor = System.Drawing.SystemColors.ControlText;

                    CalibrateBox.Enabled = true;
                    CalibrateBox.Visible = true;

                    CalculationsBox.Enabled = true;
                    CalculationsBox.Visible = true;

                    Monitor.Visible = true;
                    Monitor.Enabled = true;

                    communicationsTestToolStripMenuItem.Visible = true;

                    logDataToolStripMenuItem.Visible = true;
                    logDataToolStripMenuItem.Enabled = true;

                    BoardTLabel.Enabled = true;
                    MicroTLabel.Enabled = true;
                    BoardTLabel.Visible = true;
                    MicroTLabel.Visible = true;

                    // FactoryModeState is true for both factory and service mode, and false only
                    // in user mode.
                    Module1.FactoryModeState = true;

                    if( (RefractometerUI.CompareRevisionsGTE(RefractometerUI.MajorRevision, RefractometerUI.MinorRevision, RefractometerUI.Build, 1, 1, 60) == true) &&
                    (RefractometerUI.CompareRevisionsLT(RefractometerUI.MajorRevision, RefractometerUI.MinorRevision, RefractometerUI.Build, 2, 0, 0)    == true) && RefractometerUI.Connected == true && (InFactoryMode() == true))
                    {
                        HiPrecisionToolStripMenuItem.Visible = true;
                        HiPrecisionToolStripMenuItem.Enabled = true;
                    }
                }

                else if ((factoryModeDialog.FactoryModeTextBox.Text == "<SERVICE_PASSWORD_1>") ||
                        (factoryModeDialog.FactoryModeTextBox.Text == "<SERVICE_PASSWORD_2>"))
                {
                    tOffsetToolStripMenuItem.Visible = true;
                    tOffsetToolStripMenuItem.Enabled = true;

                    tStabilityToolStripMenuItem.Visible = true;
                    tStabilityToolStripMenuItem.Enabled = true;

                    auxToolStripMenuItem.Visible = true;
                    auxToolStripMenuItem.Enabled = true;

                    // Service mode leaves High Precision and Bluetooth as they were, and sets a
                    // caption that InFactoryMode does not accept.
                    FactoryModeButton.Text = "Service Mode";
                    FactoryModeButton.ForeColor = System.Drawing.SystemColors.ControlText;

                    CalibrateBox.Enabled = true;
                    CalibrateBox.Visible = true;

                    CalculationsBox.Enabled = true;
                    CalculationsBox.Visible = true;

                    Monitor.Visible = true;
                    Monitor.Enabled = true;

                    communicationsTestToolStripMenuItem.Visible = true;

                    logDataToolStripMenuItem.Visible = true;
                    logDataToolStripMenuItem.Enabled = true;

                    BoardTLabel.Enabled = true;
                    MicroTLabel.Enabled = true;
                    BoardTLabel.Visible = true;
                    MicroTLabel.Visible = true;

                    MfgTabPage.Enabled = false;
                    MfgTabPage.Visible = false;

                    // The Contains check makes the removal run only when the tab is attached.
                    if (TabControl1.TabPages.Contains(MfgTabPage) == true)
                        TabControl1.Controls.Remove(MfgTabPage);

                    Module1.FactoryModeState = true;

                    if( (RefractometerUI.CompareRevisionsGTE(RefractometerUI.MajorRevision, RefractometerUI.MinorRevision, RefractometerUI.Build, 1, 1, 60) == true) &&
                    (RefractometerUI.CompareRevisionsLT(RefractometerUI.MajorRevision, RefractometerUI.MinorRevision, RefractometerUI.Build, 2, 0, 0)    == true) && RefractometerUI.Connected == true && (InFactoryMode() == true))
                    {
                        HiPrecisionToolStripMenuItem.Visible = true;
                        HiPrecisionToolStripMenuItem.Enabled = true;
                    }
                }

                else
                {
                    // Any other entry, including an empty one, hides everything again.
                    tOffsetToolStripMenuItem.Visible = false;
                    tOffsetToolStripMenuItem.Enabled = false;

                    tStabilityToolStripMenuItem.Visible = false;
                    tStabilityToolStripMenuItem.Enabled = false;

                    HiPrecisionToolStripMenuItem.Visible = false;
                    HiPrecisionToolStripMenuItem.Enabled = false;

                    auxToolStripMenuItem.Visible = false;
                    auxToolStripMenuItem.Enabled = false;

                    bluetoothToolStripMenuItem.Visible = false;
                    bluetoothToolStripMenuItem.Enabled = false;

                    FactoryModeButton.Text = "User Mode";
                    FactoryModeButton.ForeColor = System.Drawing.Color.Black;

                    CalibrateBox.Enabled = false;
                    CalibrateBox.Visible = false;

                    CalculationsBox.Enabled = false;
                    CalculationsBox.Visible = false;

                    Monitor.Visible = false;
                    Monitor.Enabled = false;

                    communicationsTestToolStripMenuItem.Visible = false;

                    logDataToolStripMenuItem.Visible = false;
                    logDataToolStripMenuItem.Enabled = false;

                    BoardTLabel.Enabled = false;
                    MicroTLabel.Enabled = false;
                    BoardTLabel.Visible = false;
                    MicroTLabel.Visible = false;

                    MfgTabPage.Enabled = false;
                    MfgTabPage.Visible = false;
                    
                    if (TabControl1.TabPages.Contains(MfgTabPage) == true)
                        TabControl1.Controls.Remove(MfgTabPage);

                    Module1.FactoryModeState = false;
                }
                factoryModeDialog.Dispose();
            }

            // This runs on every click, shift or not. The Mfg tab is attached once the firmware is
            // at least 1.1.56, the link is up and the caption is Factory Mode; only the service
            // and user branches above remove it.
            if( (RefractometerUI.CompareRevisionsGTE(RefractometerUI.MajorRevision, RefractometerUI.MinorRevision, RefractometerUI.Build, 1, 1, 56) == true) && RefractometerUI.Connected == true && (InFactoryMode() == true))
            {
                // The Contains check keeps the tab from being added twice.
                if (TabControl1.TabPages.Contains(MfgTabPage) == false)
                    TabControl1.Controls.Add(MfgTabPage);

                MfgTabPage.Enabled = true;
                MfgTabPage.Visible = true;
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A connected form disconnects before closing, judged by the caption.
            if (ConnectDisconnectButton.Text == "Disconnect")
            {
                Disconnect();
            }
        }

        private void AdvancedTabPage_Enter(object sender, EventArgs e)
        {
            // Entering the Advanced tab refreshes the port list, so ports plugged in since the
            // last visit appear.
            loadCOMPortBox();
        }

        private void COMPortBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The box shows GetPortName's form, so GetPortNumber turns the choice back into the
            // value stored in COMPort.
            RefractometerUI.COMPort = RefractometerUI.GetPortNumber(COMPortBox.Text);
        }

        private void ProgramSensorRescanCOMPortButton_Click(object sender, EventArgs e)
        {
            loadCOMPortBox();
        }

        private void tOffsetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog edits RefractometerUI, and WriteFactoryParams runs after it closes,
            // however it was closed.
            TOffset toff = new TOffset(RefractometerUI);
            toff.ShowDialog();
            RefractometerUI.WriteFactoryParams();
        }

        private void tStabilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as TOffset: the dialog edits RefractometerUI, then the factory
            // parameters are written.
            TStability stability = new TStability(RefractometerUI);
            stability.ShowDialog();
            RefractometerUI.WriteFactoryParams();
        }

        /// <summary>
        /// Derives an analog offset and scale factor from the Low and High Reading fields, then
        /// shows them in the current or voltage fields for Apply to send.
        /// </summary>
        private void CalculateButton_Click(object sender, EventArgs e)
        {
            this.Update();
            // Equal readings leave no span to divide by: with both at zero the offset is NaN,
            // which no clamp below catches and Convert.ToDecimal cannot take.
            if (HighReadingNumericUpDown.Value == LowReadingNumericUpDown.Value)
            {
                MessageBox.Show("The high and low readings must differ.", "Calculate");
                return;
            }
            if (AnalogIRadioButton.Checked == true)
            {
                // Current mode: with Low 7 and High 16.6, the factor is 9.6/9.6 = 1. Division
                // binds first, so the offset is 7.2 - 7/1 = 0.2. The inverse factor is 1, and the
                // scaled offset is 0.2 / 20 * 6.5535 * 2 = 0.13107.
                AnalogScaleFactor = (Convert.ToDouble((HighReadingNumericUpDown.Value)) - Convert.ToDouble((LowReadingNumericUpDown.Value))) / 9.6;
                AnalogOffset = (7.2 - Convert.ToDouble((LowReadingNumericUpDown.Value)) / AnalogScaleFactor);
                AnalogScaleFactor = 1 / AnalogScaleFactor;
                AnalogOffset = AnalogOffset / 20 * 6.5535 * 2;
            }

            else
            {
                // Voltage mode: Low 0 and High 10 give a factor of 10/6 = 1.6667 and an offset of
                // 2.0 - 0 = 2.0. The inverse factor is 0.6, and the scaled offset is 2.0 / 10 *
                // 0.65535 = 0.13107.
                AnalogScaleFactor = (Convert.ToDouble((HighReadingNumericUpDown.Value)) - Convert.ToDouble((LowReadingNumericUpDown.Value))) / 6.0;
                AnalogOffset = (2.0 - Convert.ToDouble((LowReadingNumericUpDown.Value)) / AnalogScaleFactor);
                AnalogScaleFactor = 1 / AnalogScaleFactor;
                AnalogOffset = AnalogOffset / 10 * 0.65535;
            }

            // The clamps match the Minimum and Maximum of the four analog controls, so assigning
            // Value below cannot fail. For example, Low 0 and High 9.6 in current mode yield
            // 4.71852, which is cut to 0.32767.
            if (AnalogOffset > 0.32767)
                AnalogOffset = 0.32767;

            if (AnalogOffset < -0.32768)
                AnalogOffset = -0.32768;

            if (AnalogScaleFactor > 3.2767)
                AnalogScaleFactor = 3.2767;

            if (AnalogScaleFactor < -3.2768)
                AnalogScaleFactor = -3.2768;


            // Without a board, the results stay only in AnalogOffset and AnalogScaleFactor and no
            // field changes.
            if (0 != RefractometerUI.AnalogBoard)
            {
                if (AnalogIRadioButton.Checked == true)
                {
                    CurrentOffsetNumericUpDown.Value = Convert.ToDecimal(AnalogOffset);
                    CurrentScaleFactorNumericUpDown.Value = Convert.ToDecimal(AnalogScaleFactor);
                }

                else
                {
                    VoltageOffsetNumericUpDown.Value = Convert.ToDecimal(AnalogOffset);
                    VoltageScaleFactorNumericUpDown.Value = Convert.ToDecimal(AnalogScaleFactor);
                }
            }
        }

        /// <summary>
        /// After confirmation, RefractometerUI and RefractometerCurrent both take the connect-time
        /// snapshot, which is then written to the instrument and shown again.
        /// </summary>
        private void RestoreButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to restore the\n refractometer to it's original settings?", "Confirm Restore", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                toolStripStatusLabel1.Text = sStatus + " " + "Restoring";
                RefractometerUI.Copy(RefractometerSaved);
                RefractometerCurrent.Copy(RefractometerSaved);
                if (InFactoryMode() == true)
                    RefractometerUI.WriteFactoryParams();

                RefractometerUI.WriteUserParams(false);
                RefractometerUI.WriteFactoryParams();
                LoadUI();
            }
        }



        /// <summary>
        /// Only the current radio is hooked. Switching to voltage unchecks it and raises this
        /// handler too, so both directions land here. The mode is sent at once, not on Apply.
        /// </summary>
        private void AnalogIRadioButton_CheckedChanged(object sender, EventArgs e)
        {

            if (AnalogIRadioButton.Checked == true)
                RefractometerUI.AnalogBoard = 1;
            else
                RefractometerUI.AnalogBoard = 2;

            RefractometerUI.SetAnalogBoardUserParams();
            // LoadUI unhooks this handler while it resets the radios, so the redisplay does not
            // recurse.
            LoadUI();
        }


        private void checkBoxANalogErrorMode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxANalogErrorMode.Checked == true)
                RefractometerUI.ANalogErrorMode = true;
            else
                RefractometerUI.ANalogErrorMode = false;

            // The box is greyed out while the send and redisplay run. LoadUI's own assignment to
            // it does not recurse because LoadUI unhooks this handler.
            checkBoxANalogErrorMode.Enabled = false;
            RefractometerUI.SetAnalogBoardUserParams();
            LoadUI();
            checkBoxANalogErrorMode.Enabled = true;
        }

    }
}
