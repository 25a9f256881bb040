/*
 * Dialog that asks the refractometer's serial link for nearby Bluetooth LE devices and lets the
 * user pick one by ID. The constructor and the Rescan button both run LoadDevices, which calls
 * GetBLEDevices to refill the shared BLEDev table and then lists its IDs in the combo box. On OK,
 * the serial number paired with the chosen ID is copied into the hidden public textBoxSerialNumber
 * before the form closes, so the owner can read it there.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public partial class BLE : Form
{
	/// <summary>
	/// Fixed ten-slot table. Only indexes below Entries are valid, and slots past Entries can still
	/// hold values from an earlier, longer scan.
	/// </summary>
	public class BLEDevices
	{
		public int Entries;

		public string[] ID = new string[10];

		public string[] SerialNumber = new string[10];
	}

    public int main2()
    {
		temp foo = new temp();
		foo.int_data(12);
        
		return 0;
    }

	public class temp
	{
		public temp(){}
		
		private int data1;
		private float data2;
		
		public void int_data(int d)
		{
			this.data1 = d;
		}

		public float float_data()
		{
			return this.data2;
		}
	}

	private Refractometer BLERefractometer;

	public TextBox textBoxSerialNumber;

	private Label labelScanning;

	public BLEDevices BLEDev;

	public ComboBox BLEDevicesBox;

	private Label labelDevice;

	private Button BLESettingsOK;

	private Button BLESettingsRescanDevicesButton;

	private IContainer components;

	private void LoadDevices()
	{
		labelScanning.Visible = true;
		// Disabling the form blocks input while the scan runs on the UI thread.
		Enabled = false;
		GetBLEDevices(BLEDev);
		// Clearing before adding keeps a rescan from duplicating IDs.
		BLEDevicesBox.Items.Clear();
		if (BLEDev.Entries > 0)
		{
			for (int i = 0; i < BLEDev.Entries; i++)
			{
				BLEDevicesBox.Items.Add(BLEDev.ID[i]);
			}
		}
		Enabled = true;
		labelScanning.Visible = false;
	}

	public BLE(Refractometer Refractometer)
	{
		// BLEDev has to exist before LoadDevices fills it.
		BLEDev = new BLEDevices();
		try
		{
			InitializeComponent();
			BLERefractometer = Refractometer;
			LoadDevices();
			if (BLEDev.Entries > 0)
			{
				BLEDevicesBox.Text = BLEDev.ID[0];
			}
		}
		catch
		{
			// Releases the partly built form before the exception goes back to the caller.
			Dispose(disposing: true);
			throw;
		}
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	private void InitializeComponent()
	{
		BLEDevicesBox = new System.Windows.Forms.ComboBox();
		labelDevice = new System.Windows.Forms.Label();
		BLESettingsOK = new System.Windows.Forms.Button();
		BLESettingsRescanDevicesButton = new System.Windows.Forms.Button();
		textBoxSerialNumber = new System.Windows.Forms.TextBox();
		labelScanning = new System.Windows.Forms.Label();
		SuspendLayout();
		BLEDevicesBox.FormattingEnabled = true;
		BLEDevicesBox.Location = new System.Drawing.Point(100, 55);
		BLEDevicesBox.Name = "BLEDevicesBox";
		BLEDevicesBox.Size = new System.Drawing.Size(150, 21);
		BLEDevicesBox.TabIndex = 4;
		labelDevice.AutoSize = true;
		labelDevice.Location = new System.Drawing.Point(35, 55);
		labelDevice.Name = "labelDevice";
		labelDevice.Size = new System.Drawing.Size(41, 13);
		labelDevice.TabIndex = 3;
		labelDevice.Text = "Device";
		BLESettingsOK.Location = new System.Drawing.Point(195, 155);
		BLESettingsOK.Name = "BLESettingsOK";
		BLESettingsOK.Size = new System.Drawing.Size(75, 23);
		BLESettingsOK.TabIndex = 5;
		BLESettingsOK.Text = "OK";
		BLESettingsOK.UseVisualStyleBackColor = true;
		BLESettingsOK.Click += new System.EventHandler(BLESettingsOK_Click);
		BLESettingsRescanDevicesButton.Location = new System.Drawing.Point(12, 155);
		BLESettingsRescanDevicesButton.Name = "BLESettingsRescanDevicesButton";
		BLESettingsRescanDevicesButton.Size = new System.Drawing.Size(122, 23);
		BLESettingsRescanDevicesButton.TabIndex = 11;
		BLESettingsRescanDevicesButton.Text = "Rescan Devices";
		BLESettingsRescanDevicesButton.UseVisualStyleBackColor = true;
		BLESettingsRescanDevicesButton.Click += new System.EventHandler(BLESettingsRescanDevicesButton_Click);
		textBoxSerialNumber.Location = new System.Drawing.Point(12, 119);
		textBoxSerialNumber.Name = "textBoxSerialNumber";
		textBoxSerialNumber.Size = new System.Drawing.Size(238, 20);
		textBoxSerialNumber.TabIndex = 13;
		textBoxSerialNumber.Visible = false;
		labelScanning.AutoSize = true;
		labelScanning.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		labelScanning.Location = new System.Drawing.Point(38, 13);
		labelScanning.Name = "labelScanning";
		labelScanning.Size = new System.Drawing.Size(120, 25);
		labelScanning.TabIndex = 14;
		labelScanning.Text = "Scanning...";
		labelScanning.Visible = false;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(282, 200);
		Controls.Add(labelScanning);
		Controls.Add(textBoxSerialNumber);
		Controls.Add(BLESettingsRescanDevicesButton);
		Controls.Add(BLESettingsOK);
		Controls.Add(BLEDevicesBox);
		Controls.Add(labelDevice);
		Name = "BLE";
		Text = "BLE";
		ResumeLayout(false);
		PerformLayout();
	}

	private void BLESettingsOK_Click(object sender, EventArgs e)
	{
		for (int i = 0; i < BLEDev.Entries; i++)
		{
			// The loop does not stop at a match, so with duplicate IDs the last one wins. If
			// nothing matches, the text box keeps its previous text.
			if (BLEDevicesBox.Text == BLEDev.ID[i])
			{
				textBoxSerialNumber.Text = BLEDev.SerialNumber[i];
			}
		}
		Close();
	}

	/// <summary>
	/// Asks the Bluetooth adapter on the port for the devices it sees, one "ID,SerialNumber" line
	/// each, and keeps up to ten.
	/// </summary>
	private void GetBLEDevices(BLEDevices Devices)
	{
		// The port is closed afterwards only when this method opened it, so a connection that was
		// already open stays open.
		bool wasOpen = BLERefractometer.RefractometerSerialPort.IsOpen;
		Devices.Entries = 0;
		try
		{
			BLERefractometer.Open();
			BLERefractometer.SendString("*BLE,SCAN");
			// Splitting on both CR and LF and dropping empty entries turns "A,1\r\nB,2\r\n" into
			// two lines.
			foreach (string line in BLERefractometer.ReadString().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] fields = line.Split(',');
				// A line like "OK" or "A,1,x" is skipped, and any valid line after the tenth is
				// dropped.
				if (fields.Length == 2 && Devices.Entries < 10)
				{
					Devices.ID[Devices.Entries] = fields[0];
					Devices.SerialNumber[Devices.Entries] = fields[1];
					Devices.Entries++;
				}
			}
		}
		catch (Exception ex)
		{
			// Entries read before the failure are kept.
			MessageBox.Show(ex.Message, "Bluetooth Scan");
		}
		// This runs even after a caught error.
		if (wasOpen == false)
		{
			BLERefractometer.Disconnect();
		}
	}

	private void BLESettingsRescanDevicesButton_Click(object sender, EventArgs e)
	{
		LoadDevices();
		if (BLEDev.Entries > 0)
		{
			// Preselects the first device found.
			BLEDevicesBox.Text = BLEDev.ID[0];
		}
	}
}
