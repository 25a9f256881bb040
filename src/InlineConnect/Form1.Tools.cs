using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace InlineConnect
{
    public partial class Form1 : Form
    {
        private bool LoadScale() 
        {
            bool bLoaded = false;
            ConnectDisconnectButton.Enabled = false;

            RefractometerUI.SendString("*BIN");

            if (RefractometerUI.ReadString().Trim().Contains("Ready") == true)
            {

                // Holds one scale image: three leading bytes that are sent first on their own,
                // then 6144 bytes of payload. The same buffer is reused for every selected file.
                byte[] Packet = new byte[6147];
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                // The key is a fixed base plus the sum of the serial's character codes. For
                // example, serial "AB" gives 65 + 66 = 131 and key 87598831. The length is taken
                // modulo 256 to fit the byte counter, so a 300-character serial would only have
                // its first 44 characters summed.
                int serialSum = 0;
                byte serialLength = (byte)(RefractometerUI.Serial.Length % 256);
                for (byte intCxtr = 0; intCxtr < serialLength; intCxtr++)
                {
                    serialSum += RefractometerUI.Serial[intCxtr];
                }

                int key = 87598700 + serialSum;

                // The filter lists only files whose name ends with the connected device's serial
                // and the .xax extension.
                openFileDialog1.Filter = "(*&#" + RefractometerUI.Serial + ".xax)|*&#" + RefractometerUI.Serial + ".xax";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Multiselect = true;
                // Falls back to the root of drive C: when the dialog's initial directory does not
                // exist.
                if (!Directory.Exists(openFileDialog1.InitialDirectory))
                {
                    openFileDialog1.InitialDirectory = @"C:\";
                }
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Debug.WriteLine("Opening Scale File");
                    foreach (string file1 in openFileDialog1.FileNames)
                    {
                        Form1progressBar.Visible = true;
                        Form1progressBar.Enabled = true;
                        using FileStream fStream = new FileStream(file1, FileMode.Open, FileAccess.Read);
                        // DES takes an 8-byte key and IV. The decimal text of the key has eight
                        // digits while the serial sum stays at or below 12401299, and the same
                        // ASCII bytes serve as both key and IV.
                        DESCryptoServiceProvider cryptoServiceProvider = new DESCryptoServiceProvider();
                        cryptoServiceProvider.Key = Encoding.ASCII.GetBytes(key.ToString());
                        cryptoServiceProvider.IV = Encoding.ASCII.GetBytes(key.ToString());
                        using CryptoStream cryptoStreamFile = new CryptoStream(fStream, cryptoServiceProvider.CreateDecryptor(), CryptoStreamMode.Read);

                        // Fills the whole 6147-byte buffer one decrypted byte at a time.
                        int intCxtr = 0;
                        do
                        {
                            Packet[intCxtr] = (byte)cryptoStreamFile.ReadByte();
                            intCxtr++;
                        } while (intCxtr < Packet.Length);

                        toolStripStatusLabel1.Text = sStatus + " Loading Scale";
                        progressBar(20);	
                        Debug.WriteLine("Loading Scale File 20");
                        statusStrip1.Update();

                        // The last buffer element is set to 2 after decryption, so that position
                        // is always sent as 2 whatever the file held.
                        Packet[6146] = 2;
                        // Sends the three header bytes alone, then waits for the device to answer
                        // with byte 33 before any payload goes out. Any byte other than 33 is read
                        // and dropped.
                        RefractometerUI.RefractometerSerialPort.Write(Packet, 0, 3);
                        Debug.WriteLine("Loading Scale First Ack");
                        if (33 != RefractometerUI.RefractometerSerialPort.ReadByte())
                        {
                            while (33 != RefractometerUI.RefractometerSerialPort.ReadByte())
                            {
                            }
                        }
                        Debug.WriteLine("Got First Ack");
                        int packetOffset = 3; // Leave room for commands
                        int bytesToSend = 6144; // Send all but our pad

                        // Sends the payload from offset 3 in blocks of at most 1024 bytes.
                        // bytesToSend runs 6144, 5120, ..., 1024, so six full blocks cover indices
                        // 3 through 6146, and the short-block branch is reached only if the size
                        // is not a multiple of 1024. The status strip is repainted and a 10 ms
                        // pause follows each block.
                        do
                        {
                            if (bytesToSend >= 1024)
                            {
                                RefractometerUI.RefractometerSerialPort.Write(Packet, packetOffset, 1024);
                            }
                            else
                            {
                                RefractometerUI.RefractometerSerialPort.Write(Packet, packetOffset, bytesToSend);
                            }
                            statusStrip1.Update();
                            Thread.Sleep(10);
                            packetOffset += 1024;
                            bytesToSend -= 1024;
                        } while (bytesToSend > 0);
                        Debug.WriteLine("Loading Scale Second Ack");
                        // After the last block the device must send another 33 before the input
                        // buffer is flushed and the scales are read back.
                        while (33 != RefractometerUI.RefractometerSerialPort.ReadByte())
                        {
                        }
                        Debug.WriteLine("Got Second Ack");
                        RefractometerUI.FlushInBuffer();
                        progressBar(40);
                        Debug.WriteLine("Loading Scale File 40");

                        // Waits 3.3 s before ReadScalesAndParams queries the device, then LoadUI
                        // refreshes the form from what was read.
                        Thread.Sleep(3300);
                        Debug.WriteLine("Loading Scale File 60");
                        progressBar(60);
                        RefractometerUI.ReadScalesAndParams();
                        progressBar(80);
                        LoadUI();

                        // Re-enabled here after each file; the cancel and failure branches
                        // re-enable it separately.
                        ConnectDisconnectButton.Enabled = true;
                    }
                    // Status and return value report success once every selected file has been
                    // sent.
                    toolStripStatusLabel1.Text = sStatus + " Scale Loaded";
                    bLoaded = true;
                }
                else
                {
                    ConnectDisconnectButton.Enabled = true;
                }
            }
            else
            {
                Form1progressBar.Visible = false;
                Form1progressBar.Enabled = false;
                ConnectDisconnectButton.Enabled = true;
                MessageBox.Show("Error: Cannnot load scale", "Scale Load Error");
            }

            RefractometerUI.SendString("*I");
            if (RefractometerUI.ReadString().Trim().Contains("$") != true)
            {
                Form1progressBar.Visible = false;
                Form1progressBar.Enabled = false;
                MessageBox.Show("Scale Load Error: Cannnot disable binary commands", "Scale Load Error");
            }
            
            Form1progressBar.Visible = false;
            Form1progressBar.Enabled = false;
            return bLoaded;
        }
        private void loadScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After a successful load the connection is closed and the user is asked to
            // power-cycle the device. On failure the connection stays open.
            if (LoadScale() == true)
            {
                Disconnect();
                MessageBox.Show("Scale loaded, please turn the refractometer off and back on.", "Reboot Refrctometer");
            }
        }
        private void auxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The aux dialog opens only when scale 1 is active; otherwise the click does nothing.
            if (1 == RefractometerUI.ActiveScale)
            {   // Show the Aux Tab
                AuxForm auxDialog = new AuxForm(RefractometerUI);
                auxDialog.ShowDialog();
            }
        }
        /// <summary>
        /// Thresholds must be strictly ordered: red high &gt; yellow high &gt; yellow low &gt; red
        /// low. If any pair fails, only a message is shown and no limits are written.
        /// </summary>
        private void buttonSetAndon_Click(object sender, EventArgs e)
        {
            this.toolStripStatusLabel1.Text = sStatus + " Saving Values";
            // Communication groups are enabled and the Andon tab disabled while saving. All three
            // are enabled again at the end on every path.
            this.groupBoxCommunications.Enabled = true;
            this.groupBoxCommunicationsOptions.Enabled = true;
            this.AndonTabPage.Enabled = false;

            decimal max = Convert.ToDecimal(RefractometerUI.Maximum);
            decimal min = Convert.ToDecimal(RefractometerUI.Minimum);

            if (AndonRedHiNumericUpDown.Value > AndonYellowHiNumericUpDown.Value)
            {
                if (AndonYellowHiNumericUpDown.Value > AndonYellowLoNumericUpDown.Value)
                {
                    if (AndonYellowLoNumericUpDown.Value > AndonRedLoNumericUpDown.Value)
                    {
                        // Each aux output gets H1 and L1 from the thresholds, with H2 set to the
                        // scale minimum and L2 to the maximum. With min 0, max 100, accuracy 0.1
                        // and thresholds 80/60/40/20, Aux4 is 100..80, Aux5 79.9..60, Aux1
                        // 59.9..40.1, Aux3 40..20.1 and Aux2 20..0, so neighbouring bands share no
                        // boundary value.
                        RefractometerUI.AuxLimit4H1 = Convert.ToSingle(max, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit4L1 = Convert.ToSingle(AndonRedHiNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit4H2 = Convert.ToSingle(min, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit4L2 = Convert.ToSingle(max, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

                        // Slight shift on the aux to enable the hysteresis to not stomp
                        RefractometerUI.AuxLimit5H1 = Convert.ToSingle(AndonRedHiNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) - RefractometerUI.Accuracy;
                        RefractometerUI.AuxLimit5L1 = Convert.ToSingle(AndonYellowHiNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit5H2 = Convert.ToSingle(min, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit5L2 = Convert.ToSingle(max, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

                        RefractometerUI.AuxLimit1H1 = Convert.ToSingle(AndonYellowHiNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) - RefractometerUI.Accuracy;
                        RefractometerUI.AuxLimit1L1 = Convert.ToSingle(AndonYellowLoNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) + RefractometerUI.Accuracy;
                        RefractometerUI.AuxLimit1H2 = Convert.ToSingle(min, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit1L2 = Convert.ToSingle(max, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

                        RefractometerUI.AuxLimit3H1 = Convert.ToSingle(AndonYellowLoNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit3L1 = Convert.ToSingle(AndonRedLoNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) + RefractometerUI.Accuracy;
                        RefractometerUI.AuxLimit3H2 = Convert.ToSingle(min, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit3L2 = Convert.ToSingle(max, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

                        RefractometerUI.AuxLimit2H1 = Convert.ToSingle(AndonRedLoNumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit2L1 = Convert.ToSingle(min, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit2H2 = Convert.ToSingle(min, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        RefractometerUI.AuxLimit2L2 = Convert.ToSingle(max, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

                        // Samples-to-skip is converted to a 16-bit integer.
                        RefractometerUI.AndonSamplesToSkip = Convert.ToInt16(AndonSamplesToSkipnumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

                        // Polarity and the Aux1 flash setting are forced to true on every save,
                        // whatever they were before.
                        RefractometerUI.AuxPolarity = true;		// active low
                        RefractometerUI.Aux1FlashOnError = true;

                        // Aux limits are written before the Andon parameters.
                        RefractometerUI.SetAuxParms();
                        RefractometerUI.SetAndonParms();
                    }
                    else
                    {
                        MessageBox.Show("The Yellow Low Value must be greater then the Red Low Value", "Set Andon Aux Values");
                    }
                }
                else
                {
                    MessageBox.Show("The Yellow High Value must be greater then the Yellow Low Value", "Set Andon Aux Values");
                }
            }
            else
            {
                MessageBox.Show("The Red High Value must be greater then the Yellow High Value", "Set Andon Aux Values");
            }

            this.groupBoxCommunications.Enabled = true;
            this.groupBoxCommunicationsOptions.Enabled = true;
            this.AndonTabPage.Enabled = true;
            this.toolStripStatusLabel1.Text = sStatus + " Finished Saving Values";
        }
        private void checkDriverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = sStatus + " Searching for driver...";
            Debug.WriteLine("Searching for driver...");
            // Both the silabenm and silabser system drivers must appear in Win32_SystemDriver for
            // the check to pass. The second query runs only if the first finds a match, and either
            // miss shows the same install hint.
            SelectQuery query = new SelectQuery("Win32_SystemDriver");
            query.Condition = "Name = 'silabenm'";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            ManagementObjectCollection collection = searcher.Get();
            if (collection.Count > 0)
            {
                query.Condition = "Name = 'silabser'";
                searcher = new ManagementObjectSearcher(query);
                collection = searcher.Get();
                toolStripStatusLabel1.Text = sStatus + " ";
                if (collection.Count > 0)
                {
                    MessageBox.Show("Driver Installed.", "Driver Check");
                }
                else
                {
                    MessageBox.Show("Driver could not be found.\r\rYou can install the driver by running VELNORIA_Driver.exe, which can be found in the software installation directory in the sub folder Drivers\\VELNORIA_USB ", "Driver Check");
                }
            }
            else
            {
                MessageBox.Show("Driver could not be found.\r\rYou can install the driver by running VELNORIA_Driver.exe, which can be found in the software installation directory in the sub folder Drivers\\VELNORIA_USB ", "Driver Check");
            }
            toolStripStatusLabel1.Text = sStatus + " ";
        }
        private void connectionLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(RefractometerUI.ConnectionDialog, "Connection Dialog");
        }
        private void bluetoothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Bluetooth set = new Bluetooth(RefractometerUI);
            set.ShowDialog();
            // Factory parameters are written after the dialog closes, however it was closed.
            RefractometerUI.WriteFactoryParams();
        }
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Samples are erased only after a Yes; the device's reply is read and discarded.
            if (MessageBox.Show("Do you want to erase all stored samples?", "Erase Samples?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RefractometerUI.SendString("*DAT,CLR\r");
                RefractometerUI.ReadString();
            }
        }
        private void checkBoxPHAutoTemp_CheckedChanged(object sender, EventArgs e)
        {
            // The manual temperature box and its label are usable only when automatic temperature
            // is off.
            numericUpDownPHTemp.Enabled = !checkBoxPHAutoTemp.Checked;
            labelPH.Enabled = numericUpDownPHTemp.Enabled;
        }
        private void buttonPHRead_Click(object sender, EventArgs e)
        {
            // Manual temperature is formatted with the invariant culture, so 25.5 is sent as
            // "*PH,25.5\r\n" even on a locale that writes 25,5. After a 1 s wait the raw reply is
            // shown unparsed.
            if (checkBoxPHAutoTemp.Checked)
            {
                RefractometerUI.SendString("*PH\r\n");
            }
            else
            {
                RefractometerUI.SendString("*PH," + numericUpDownPHTemp.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n");
            }
            Thread.Sleep(1000);
            textBoxPH.Text = RefractometerUI.ReadString();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            PHEZO dlg = new PHEZO(RefractometerUI);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Adjust the IRRefractometer
        /// Set C3 to the OE in the IRRefractometer 
        /// </summary>

        private void OEReadbutton_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = sStatus + " Reading OE";
            OutputBox.Text = "";
            // The whole form is disabled during SetC3. On success the OE box shows the new C3 in
            // the scale's resolution format, and the AA, CG and ABV labels are cleared afterwards
            // whether or not it succeeded.
            Enabled = false;

            if (RefractometerUI.SetC3() == true)
            {
                toolStripStatusLabel1.Text = sStatus + " OE Set";
                OEnumericUpDown.Text = RefractometerUI.C3.ToString(RefractometerUI.ResolutionFormat);
            }
            else
            {
                toolStripStatusLabel1.Text = sStatus + " OE Failed";
            }
            AA_Value_label.Text = "";
            CG_Value_label.Text = "";
            ABV_Value_label.Text = "";
            Enabled = true;
        }
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }
        private void StdFluidNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The standard fluid value is kept in Module1.StdFluid, which DisplayReading subtracts
            // from each reading on the Mfg tab.
            Module1.StdFluid = Convert.ToSingle(StdFluidNumericUpDown.Value);
        }
        private void readButton_Click(object sender, EventArgs e)
        {
            // DisableUI repaints before the blocking read, so the disabled state shows while
            // waiting.
            DisableUI();

            DisplayReading();

            EnableUI();
        }
        private void hiPrecisionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiPrecision set = new HiPrecision(RefractometerUI);
            set.ShowDialog();
            RefractometerUI.WriteFactoryParams();
        }
        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the andon limits (red high AuxLimit4L1, yellow high AuxLimit5L1, yellow low
        /// AuxLimit3H1, red low AuxLimit2H1) within the active scale's range and precision.
        /// </summary>
        private void load_Andon_Tab()
        {
            // Range, step and decimal places are set before any Value is assigned, because
            // NumericUpDown throws when a Value lies outside Minimum..Maximum.
            foreach (NumericUpDown box in new[] { AndonRedHiNumericUpDown, AndonYellowHiNumericUpDown, AndonYellowLoNumericUpDown, AndonRedLoNumericUpDown })
            {
                box.DecimalPlaces = RefractometerUI.AccuracyDigits;
                box.Increment = Convert.ToDecimal(RefractometerUI.Accuracy);
                box.Maximum = Convert.ToDecimal(RefractometerUI.Maximum);
                box.Minimum = Convert.ToDecimal(RefractometerUI.Minimum);
            }
            // These four limits are the unshifted thresholds written by buttonSetAndon_Click, so a
            // save followed by a load shows the same values.
            AndonRedHiNumericUpDown.Value = RefractometerUI.ValidateAux(RefractometerUI.AuxLimit4L1);
            AndonYellowHiNumericUpDown.Value = RefractometerUI.ValidateAux(RefractometerUI.AuxLimit5L1);
            AndonYellowLoNumericUpDown.Value = RefractometerUI.ValidateAux(RefractometerUI.AuxLimit3H1);
            AndonRedLoNumericUpDown.Value = RefractometerUI.ValidateAux(RefractometerUI.AuxLimit2H1);
            AndonSamplesToSkipnumericUpDown.Value = RefractometerUI.AndonSamplesToSkip;
        }

        private void DisableUI()
        {
            Enabled = false;
            // Update forces a repaint now, since the caller then blocks the UI thread with serial
            // I/O.
            Update();
        }

        private void EnableUI()
        {
            Enabled = true;
        }

        /// <summary>
        /// Takes a reading (*R answers "reading,temperature") into OutputBox; on the Mfg tab also
        /// the reading and its difference from the standard fluid.
        /// </summary>
        private void DisplayReading()
        {
            RefractometerUI.SendString("*R");
            OutputBox.Text = RefractometerUI.ReadString().Trim();
            // The reading is the text before the first comma. For example, reply "12.34,20.1" with
            // StdFluid 12.00 shows 12.34 and an error of 0.34. If the Mfg tab is not selected or
            // the text does not parse, both labels keep their old values.
            if (TabControl1.SelectedTab == MfgTabPage && float.TryParse(OutputBox.Text.Split(',')[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float reading) == true)
            {
                MeasuredValueLabel.Text = reading.ToString(RefractometerUI.ResolutionFormat);
                measurementErrorLabel.Text = (reading - Module1.StdFluid).ToString(RefractometerUI.ResolutionFormat);
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelpForm help = new HelpForm();
            // Help opens modeless, so the main form stays usable, and each click opens another
            // window.
            help.Show();
        }


    }
}
