/*
 * Dialog for switching the refractometer's Bluetooth flag. The checkbox starts from the current
 * value, Set writes the checkbox state back and closes, and Cancel closes without changing
 * anything.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public class Bluetooth : Form
{
	private Refractometer BluetoothRefractometer;

	private Button BluetoothCancel;

	private Button BluetoothOK;

	private CheckBox checkBoxBluetooth;

	private IContainer components;

	public Bluetooth(Refractometer Refractometer)
	{
		try
		{
			InitializeComponent();
			// The checkbox is read from the argument directly, before the field is assigned.
			checkBoxBluetooth.Checked = Refractometer.Bluetooth;
			BluetoothRefractometer = Refractometer;
		}
		catch
		{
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
		BluetoothCancel = new System.Windows.Forms.Button();
		BluetoothOK = new System.Windows.Forms.Button();
		checkBoxBluetooth = new System.Windows.Forms.CheckBox();
		SuspendLayout();
		BluetoothCancel.Location = new System.Drawing.Point(149, 75);
		BluetoothCancel.Name = "BluetoothCancel";
		BluetoothCancel.Size = new System.Drawing.Size(75, 23);
		BluetoothCancel.TabIndex = 12;
		BluetoothCancel.Text = "Cancel";
		BluetoothCancel.UseVisualStyleBackColor = true;
		BluetoothCancel.Click += new System.EventHandler(BluetoothCancel_Click);
		BluetoothOK.Location = new System.Drawing.Point(52, 75);
		BluetoothOK.Name = "BluetoothOK";
		BluetoothOK.Size = new System.Drawing.Size(75, 23);
		BluetoothOK.TabIndex = 11;
		BluetoothOK.Text = "Set";
		BluetoothOK.UseVisualStyleBackColor = true;
		BluetoothOK.Click += new System.EventHandler(BluetoothOK_Click);
		checkBoxBluetooth.AutoSize = true;
		checkBoxBluetooth.Location = new System.Drawing.Point(62, 31);
		checkBoxBluetooth.Name = "checkBoxBluetooth";
		checkBoxBluetooth.Size = new System.Drawing.Size(107, 17);
		checkBoxBluetooth.TabIndex = 10;
		checkBoxBluetooth.Text = "Enable Bluetooth";
		checkBoxBluetooth.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(291, 131);
		Controls.Add(BluetoothCancel);
		Controls.Add(BluetoothOK);
		Controls.Add(checkBoxBluetooth);
		Name = "Bluetooth";
		Text = "Bluetooth";
		ResumeLayout(false);
		PerformLayout();
	}

	private void BluetoothOK_Click(object sender, EventArgs e)
	{
		// Set writes the value even when it is unchanged.
		if (checkBoxBluetooth.Checked)
		{
			BluetoothRefractometer.Bluetooth = true;
		}
		else
		{
			BluetoothRefractometer.Bluetooth = false;
		}
		Close();
	}

	private void BluetoothCancel_Click(object sender, EventArgs e)
	{
		Close();
	}
}
