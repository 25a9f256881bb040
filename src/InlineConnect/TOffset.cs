/*
 * Dialog that edits the Refractometer's temperature offset in a box holding one decimal, from −100
 * to 100 in steps of 0.1. Set stores the box's value and closes, and Cancel only closes. Neither
 * button sends anything to the instrument.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public class TOffset : Form
{
	private Refractometer TOffsetRefractometer;

	private Button TOffsetCancel;

	private Button TOffsetOK;

	private Label labelTOffset;

	private NumericUpDown TOffsetNumericUpDown;

	private IContainer components;

	public TOffset(Refractometer Refractometer)
	{
		try
		{
			// This must run first so the box exists and has its range. A device offset outside
			// −100 to 100 makes the Value assignment throw, and the catch below then disposes the
			// form.
			InitializeComponent();
			// The box starts from the device's current temperature offset.
			TOffsetNumericUpDown.Value = Convert.ToDecimal(Refractometer.TOffset);
			TOffsetRefractometer = Refractometer;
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
		TOffsetCancel = new System.Windows.Forms.Button();
		TOffsetOK = new System.Windows.Forms.Button();
		labelTOffset = new System.Windows.Forms.Label();
		TOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
		((System.ComponentModel.ISupportInitialize)TOffsetNumericUpDown).BeginInit();
		SuspendLayout();
		TOffsetCancel.Location = new System.Drawing.Point(156, 76);
		TOffsetCancel.Name = "TOffsetCancel";
		TOffsetCancel.Size = new System.Drawing.Size(75, 23);
		TOffsetCancel.TabIndex = 12;
		TOffsetCancel.Text = "Cancel";
		TOffsetCancel.UseVisualStyleBackColor = true;
		TOffsetCancel.Click += new System.EventHandler(TOffsetCancel_Click);
		TOffsetOK.Location = new System.Drawing.Point(59, 76);
		TOffsetOK.Name = "TOffsetOK";
		TOffsetOK.Size = new System.Drawing.Size(75, 23);
		TOffsetOK.TabIndex = 11;
		TOffsetOK.Text = "Set";
		TOffsetOK.UseVisualStyleBackColor = true;
		TOffsetOK.Click += new System.EventHandler(TOffsetOK_Click);
		labelTOffset.AutoSize = true;
		labelTOffset.Location = new System.Drawing.Point(40, 34);
		labelTOffset.Name = "labelTOffset";
		labelTOffset.Size = new System.Drawing.Size(44, 13);
		labelTOffset.TabIndex = 9;
		labelTOffset.Text = "TOffset";
		TOffsetNumericUpDown.DecimalPlaces = 1;
		TOffsetNumericUpDown.Increment = new decimal(new int[4] { 1, 0, 0, 65536 });
		TOffsetNumericUpDown.Location = new System.Drawing.Point(111, 32);
		TOffsetNumericUpDown.Maximum = new decimal(new int[4] { 100, 0, 0, 0 });
		TOffsetNumericUpDown.Minimum = new decimal(new int[4] { 100, 0, 0, -2147483648 });
		TOffsetNumericUpDown.Name = "TOffsetNumericUpDown";
		TOffsetNumericUpDown.Size = new System.Drawing.Size(120, 20);
		TOffsetNumericUpDown.TabIndex = 10;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(291, 131);
		Controls.Add(TOffsetCancel);
		Controls.Add(TOffsetOK);
		Controls.Add(labelTOffset);
		Controls.Add(TOffsetNumericUpDown);
		Name = "TOffset";
		Text = "TOffset";
		((System.ComponentModel.ISupportInitialize)TOffsetNumericUpDown).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Writes the offset back to the shared Refractometer; Cancel closes without touching it.
	/// </summary>
	private void TOffsetOK_Click(object sender, EventArgs e)
	{
		TOffsetRefractometer.TOffset = Convert.ToSingle(TOffsetNumericUpDown.Value);
		Close();
	}

	private void TOffsetCancel_Click(object sender, EventArgs e)
	{
		Close();
	}
}
