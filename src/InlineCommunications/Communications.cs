/*
 * Dialog that edits a caller's Refractometer serial port, baud rate and Bluetooth device choice.
 * The constructor fills the port list from the system's serial ports and the stored settings, then
 * sets bCommunicationsLoaded so later port changes clear any stored Bluetooth device. Autobaud
 * probes the chosen port with throwaway Refractometer objects. OK writes port and rate back to the
 * shared object, opens a Bluetooth picker when needed, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.ExceptionServices;

namespace InlineCommunications
{
public partial class Communications : System.Windows.Forms.Form
{
	/// <summary>
	/// Refractometer given by the caller; the OK, checkbox and port-selection handlers write their
	/// changes straight into it.
	/// </summary>
	private Refractometer commRefractometer;
	/// <summary>
	/// Guards communicationsCOMPortBox_SelectedIndexChanged: true only after construction finishes
	/// and outside a rescan.
	/// </summary>
	private bool bCommunicationsLoaded;
	private System.Windows.Forms.GroupBox groupBox6;
	private System.Windows.Forms.ComboBox BaudRateBox;
	private System.Windows.Forms.ComboBox communicationsCOMPortBox;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.Button CommunicationsSettingsOK;
	private System.Windows.Forms.Button CommunicationsSettingsRescanCOMPortButton;
	private System.Windows.Forms.Button AutobaudButton;
	private System.Windows.Forms.CheckBox checkBoxBluetooth;
    private Label labelScanning;
    private System.ComponentModel.Container components = null;

	/// <summary>
	/// With ports COM1 and COM3 and stored COMPort COM1, the box ends on COM1's name; with stored
	/// COM7, which is not listed, it ends on COM3, the last one listed. No ports leaves the text as
	/// it was.
	/// </summary>
	private void LoadCOMPorts(Refractometer Refractometer)
	{
		int i;
		string comportname;
		string[] ports;
        bool bFoundCurrentPortName = false;

        ports = SerialPort.GetPortNames();
		communicationsCOMPortBox.Items.Clear();
		for (i = 0; i < ports.Length; i++)
		{
			comportname = ports[i];
			communicationsCOMPortBox.Items.Add(Refractometer.GetPortName(comportname));

            if (Refractometer.COMPort == comportname)
                bFoundCurrentPortName = true;

            // Each pass overwrites the text, so the last listed port is shown unless the stored
            // port is found below.
            communicationsCOMPortBox.Text = Refractometer.GetPortName(comportname);
		}
        if (bFoundCurrentPortName == true)
        {
            communicationsCOMPortBox.Text = Refractometer.GetPortName(Refractometer.COMPort);

        }
        BaudRateBox.Text = Refractometer.BaudRate;
        // An empty stored rate falls back to 115200, the first listed rate.
        if ("" == BaudRateBox.Text)
        {
            BaudRateBox.Text = "115200";

        }

        // An empty BLE_String leaves the checkbox as it is; otherwise the label shows the stored
        // device ID, or stays hidden when there is none.
        if ("" != Refractometer.BLE_String)
        {

            checkBoxBluetooth.Checked = true;
            if ("" != Refractometer.BLE_ID)
            {
                labelScanning.Text = Refractometer.BLE_ID;
                labelScanning.Visible = true;
            }
            else
            {
                labelScanning.Text = "Scanning..";
                labelScanning.Visible = false;
            }
        }

	}



	public Communications(Refractometer Refractometer)
	{
		bCommunicationsLoaded = false;
		try
		{
			InitializeComponent();
			// Filling runs while the flag is still false, so selection events raised here do not
			// touch the Bluetooth fields.
			LoadCOMPorts(Refractometer);
			commRefractometer = Refractometer;
			// The checkbox stays hidden unless the Refractometer reports Bluetooth support.
			checkBoxBluetooth.Visible = Refractometer.Bluetooth;

			bCommunicationsLoaded = true;
        }
        catch (Exception)
        {
            // The caller never gets a half-built form; it is disposed before the exception is
            // rethrown.
            Dispose();
            throw;
        }
	}

    /// <summary>
    /// On .NET Framework, the attribute lets corrupted-state exceptions reach this method's
    /// handlers, so the finally block still calls base.Dispose.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBox6 = new System.Windows.Forms.GroupBox();
        this.labelScanning = new System.Windows.Forms.Label();
        this.BaudRateBox = new System.Windows.Forms.ComboBox();
        this.communicationsCOMPortBox = new System.Windows.Forms.ComboBox();
        this.checkBoxBluetooth = new System.Windows.Forms.CheckBox();
        this.label12 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.AutobaudButton = new System.Windows.Forms.Button();
        this.CommunicationsSettingsOK = new System.Windows.Forms.Button();
        this.CommunicationsSettingsRescanCOMPortButton = new System.Windows.Forms.Button();
        this.groupBox6.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox6
        // 
        this.groupBox6.Controls.Add(this.labelScanning);
        this.groupBox6.Controls.Add(this.BaudRateBox);
        this.groupBox6.Controls.Add(this.communicationsCOMPortBox);
        this.groupBox6.Controls.Add(this.checkBoxBluetooth);
        this.groupBox6.Controls.Add(this.label12);
        this.groupBox6.Controls.Add(this.label11);
        this.groupBox6.Location = new System.Drawing.Point(12, 12);
        this.groupBox6.Name = "groupBox6";
        this.groupBox6.Size = new System.Drawing.Size(325, 106);
        this.groupBox6.TabIndex = 9;
        this.groupBox6.TabStop = false;
        this.groupBox6.Text = "Communication Settings";
        // 
        // labelScanning
        // 
        this.labelScanning.AutoSize = true;
        this.labelScanning.Location = new System.Drawing.Point(181, 85);
        this.labelScanning.Name = "labelScanning";
        this.labelScanning.Size = new System.Drawing.Size(58, 13);
        this.labelScanning.TabIndex = 5;
        this.labelScanning.Text = "Scanning..";
        this.labelScanning.Visible = false;
        // 
        // BaudRateBox
        // 
        this.BaudRateBox.FormattingEnabled = true;
        this.BaudRateBox.Items.AddRange(new object[] {
            "115200",
            "57600",
            "28800",
            "14400",
            "9600",
            "2400",
            "1200"});
        this.BaudRateBox.Location = new System.Drawing.Point(65, 64);
        this.BaudRateBox.Name = "BaudRateBox";
        this.BaudRateBox.Size = new System.Drawing.Size(103, 21);
        this.BaudRateBox.TabIndex = 3;
        this.BaudRateBox.Text = "115200";
        // 
        // communicationsCOMPortBox
        // 
        this.communicationsCOMPortBox.FormattingEnabled = true;
        this.communicationsCOMPortBox.Location = new System.Drawing.Point(65, 27);
        this.communicationsCOMPortBox.Name = "communicationsCOMPortBox";
        this.communicationsCOMPortBox.Size = new System.Drawing.Size(190, 21);
        this.communicationsCOMPortBox.TabIndex = 2;
        this.communicationsCOMPortBox.SelectedIndexChanged += new System.EventHandler(this.communicationsCOMPortBox_SelectedIndexChanged);
        // 
        // checkBoxBluetooth
        // 
        this.checkBoxBluetooth.AutoSize = true;
        this.checkBoxBluetooth.Location = new System.Drawing.Point(184, 66);
        this.checkBoxBluetooth.Margin = new System.Windows.Forms.Padding(2);
        this.checkBoxBluetooth.Name = "checkBoxBluetooth";
        this.checkBoxBluetooth.Size = new System.Drawing.Size(71, 17);
        this.checkBoxBluetooth.TabIndex = 4;
        this.checkBoxBluetooth.Text = "Bluetooth";
        this.checkBoxBluetooth.UseVisualStyleBackColor = true;
        this.checkBoxBluetooth.Visible = false;
        this.checkBoxBluetooth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBoxBluetooth_MouseClick);
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(6, 67);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(58, 13);
        this.label12.TabIndex = 1;
        this.label12.Text = "Baud Rate";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(6, 35);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(53, 13);
        this.label11.TabIndex = 0;
        this.label11.Text = "COM Port";
        // 
        // AutobaudButton
        // 
        this.AutobaudButton.Location = new System.Drawing.Point(156, 136);
        this.AutobaudButton.Name = "AutobaudButton";
        this.AutobaudButton.Size = new System.Drawing.Size(71, 23);
        this.AutobaudButton.TabIndex = 11;
        this.AutobaudButton.Text = "Autobaud";
        this.AutobaudButton.UseVisualStyleBackColor = true;
        this.AutobaudButton.Click += new System.EventHandler(this.AutobaudButton_Click);
        // 
        // CommunicationsSettingsOK
        // 
        this.CommunicationsSettingsOK.Location = new System.Drawing.Point(249, 136);
        this.CommunicationsSettingsOK.Name = "CommunicationsSettingsOK";
        this.CommunicationsSettingsOK.Size = new System.Drawing.Size(75, 23);
        this.CommunicationsSettingsOK.TabIndex = 4;
        this.CommunicationsSettingsOK.Text = "OK";
        this.CommunicationsSettingsOK.UseVisualStyleBackColor = true;
        this.CommunicationsSettingsOK.Click += new System.EventHandler(this.CommunicationsSettingsOK_Click);
        // 
        // CommunicationsSettingsRescanCOMPortButton
        // 
        this.CommunicationsSettingsRescanCOMPortButton.Location = new System.Drawing.Point(12, 136);
        this.CommunicationsSettingsRescanCOMPortButton.Name = "CommunicationsSettingsRescanCOMPortButton";
        this.CommunicationsSettingsRescanCOMPortButton.Size = new System.Drawing.Size(122, 23);
        this.CommunicationsSettingsRescanCOMPortButton.TabIndex = 10;
        this.CommunicationsSettingsRescanCOMPortButton.Text = "Rescan COM Ports";
        this.CommunicationsSettingsRescanCOMPortButton.UseVisualStyleBackColor = true;
        this.CommunicationsSettingsRescanCOMPortButton.Click += new System.EventHandler(this.CommunicationsSettingsRescanCOMPortButton_Click);
        // 
        // Communications
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(349, 175);
        this.Controls.Add(this.AutobaudButton);
        this.Controls.Add(this.CommunicationsSettingsRescanCOMPortButton);
        this.Controls.Add(this.CommunicationsSettingsOK);
        this.Controls.Add(this.groupBox6);
        this.MaximumSize = new System.Drawing.Size(365, 213);
        this.MinimumSize = new System.Drawing.Size(365, 213);
        this.Name = "Communications";
        this.Text = "Communications Settings";
        this.groupBox6.ResumeLayout(false);
        this.groupBox6.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion

	private void CommunicationsSettingsRescanCOMPortButton_Click(object sender, System.EventArgs e)
	{
        // Cleared while the box is refilled, so the selection changes that raises keep the stored
        // Bluetooth settings.
        bCommunicationsLoaded = false;
        LoadCOMPorts(commRefractometer);
        bCommunicationsLoaded = true;
	}

    private void checkBoxBluetooth_MouseClick(object sender, MouseEventArgs e)
    {
        // Ticking or unticking both drop the stored device, so OK with the box ticked opens the
        // picker again.
        commRefractometer.BLE_String = "";
        commRefractometer.BLE_ID = "";
        labelScanning.Text = "Scanning..";
        labelScanning.Visible = false;
    }

    private void communicationsCOMPortBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (bCommunicationsLoaded == true)
        {
            // A different port chosen after loading drops the stored Bluetooth device and clears
            // the label.
            commRefractometer.BLE_String = "";
            commRefractometer.BLE_ID = "";
            labelScanning.Text = "";

        }
    }

    private void AutobaudButton_Click(object sender, EventArgs e)
    {
        // Tries each listed rate on the chosen port and keeps the first one that identifies.
        foreach (string rate in BaudRateBox.Items)
        {
            // A fresh object per rate leaves the shared settings unconnected and unchanged while
            // probing.
            Refractometer probe = new Refractometer();
            probe.COMPort = commRefractometer.GetPortNumber(communicationsCOMPortBox.Text);
            probe.BaudRate = rate;
            bool found = probe.Connect();
            probe.Disconnect();
            // If no rate connects, the baud box keeps its current text.
            if (found == true)
            {
                BaudRateBox.Text = rate;
                break;
            }
        }
    }

    private void CommunicationsSettingsOK_Click(object sender, EventArgs e)
    {
        // Stores GetPortNumber of the shown text, while LoadCOMPorts displays GetPortName of each
        // port.
        commRefractometer.COMPort = commRefractometer.GetPortNumber(communicationsCOMPortBox.Text);
        commRefractometer.BaudRate = BaudRateBox.Text;
        // With Bluetooth ticked and no device chosen yet, the picker scans and carries the
        // chosen device's ID and serial number out; closed without a choice, it leaves both.
        if (checkBoxBluetooth.Checked == true && "" == commRefractometer.BLE_String)
        {
            InlineConnect.BLE picker = new InlineConnect.BLE(commRefractometer);
            picker.ShowDialog();
            if ("" != picker.textBoxSerialNumber.Text)
            {
                commRefractometer.BLE_ID = picker.BLEDevicesBox.Text;
                commRefractometer.BLE_String = picker.textBoxSerialNumber.Text;
            }
        }
        // Port and rate are already saved, even if the picker closed without a device.
        Close();
    }
}
}
