/*
 * Dialog for switching the refractometer's high precision mode. The checkbox starts from the
 * current HiPrecision value, Set copies the checkbox state back and closes, and Cancel closes with
 * the value unchanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public class HiPrecision : Form
{
	private Refractometer HiPrecisionRefractometer;

	private Button HiPrecisionCancel;

	private Button HiPrecisionOK;

	private CheckBox checkBoxHiPrecision;

	private IContainer components;

	public HiPrecision(Refractometer Refractometer)
	{
		try
		{
			InitializeComponent();
			// The checkbox is read from the argument before the field is stored.
			checkBoxHiPrecision.Checked = Refractometer.HiPrecision;
			HiPrecisionRefractometer = Refractometer;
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
		HiPrecisionCancel = new System.Windows.Forms.Button();
		HiPrecisionOK = new System.Windows.Forms.Button();
		checkBoxHiPrecision = new System.Windows.Forms.CheckBox();
		SuspendLayout();
		HiPrecisionCancel.Location = new System.Drawing.Point(156, 76);
		HiPrecisionCancel.Name = "HiPrecisionCancel";
		HiPrecisionCancel.Size = new System.Drawing.Size(75, 23);
		HiPrecisionCancel.TabIndex = 12;
		HiPrecisionCancel.Text = "Cancel";
		HiPrecisionCancel.UseVisualStyleBackColor = true;
		HiPrecisionCancel.Click += new System.EventHandler(HiPrecisionCancel_Click);
		HiPrecisionOK.Location = new System.Drawing.Point(59, 76);
		HiPrecisionOK.Name = "HiPrecisionOK";
		HiPrecisionOK.Size = new System.Drawing.Size(75, 23);
		HiPrecisionOK.TabIndex = 11;
		HiPrecisionOK.Text = "Set";
		HiPrecisionOK.UseVisualStyleBackColor = true;
		HiPrecisionOK.Click += new System.EventHandler(HiPrecisionOK_Click);
		checkBoxHiPrecision.AutoSize = true;
		checkBoxHiPrecision.Location = new System.Drawing.Point(69, 32);
		checkBoxHiPrecision.Name = "checkBoxHiPrecision";
		checkBoxHiPrecision.Size = new System.Drawing.Size(126, 17);
		checkBoxHiPrecision.TabIndex = 10;
		checkBoxHiPrecision.Text = "High Precision  mode";
		checkBoxHiPrecision.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(291, 131);
		Controls.Add(HiPrecisionCancel);
		Controls.Add(HiPrecisionOK);
		Controls.Add(checkBoxHiPrecision);
		Name = "HiPrecision";
		Text = "HiPrecision";
		ResumeLayout(false);
		PerformLayout();
	}

	private void HiPrecisionOK_Click(object sender, EventArgs e)
	{
		// Set writes the value even when it is unchanged.
		if (checkBoxHiPrecision.Checked)
		{
			HiPrecisionRefractometer.HiPrecision = true;
		}
		else
		{
			HiPrecisionRefractometer.HiPrecision = false;
		}
		Close();
	}

	private void HiPrecisionCancel_Click(object sender, EventArgs e)
	{
		Close();
	}
}
