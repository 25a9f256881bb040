/*
 * Dialog that shows the Refractometer's float temperature-stability setting as a checkbox. Set
 * stores the choice on the object and closes, and Cancel only closes. The instrument is sent
 * nothing here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public class TStability : Form
{
	private Refractometer TStabilityRefractometer;

	private Button TStabilityCancel;

	private Button TStabilityOK;

	private CheckBox checkBoxTStability;

	private IContainer components;

	public TStability(Refractometer Refractometer)
	{
		try
		{
			// The check below is an exact float comparison. A stored value such as 0.2 shows
			// unchecked, and pressing Set then replaces it with 0.
			InitializeComponent();
			// The checkbox starts from the device's current setting: 0.1 is on.
			checkBoxTStability.Checked = Refractometer.TStability == 0.1F;
			TStabilityRefractometer = Refractometer;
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
		TStabilityCancel = new System.Windows.Forms.Button();
		TStabilityOK = new System.Windows.Forms.Button();
		checkBoxTStability = new System.Windows.Forms.CheckBox();
		SuspendLayout();
		TStabilityCancel.Location = new System.Drawing.Point(156, 76);
		TStabilityCancel.Name = "TStabilityCancel";
		TStabilityCancel.Size = new System.Drawing.Size(75, 23);
		TStabilityCancel.TabIndex = 12;
		TStabilityCancel.Text = "Cancel";
		TStabilityCancel.UseVisualStyleBackColor = true;
		TStabilityCancel.Click += new System.EventHandler(TStabilityCancel_Click);
		TStabilityOK.Location = new System.Drawing.Point(59, 76);
		TStabilityOK.Name = "TStabilityOK";
		TStabilityOK.Size = new System.Drawing.Size(75, 23);
		TStabilityOK.TabIndex = 11;
		TStabilityOK.Text = "Set";
		TStabilityOK.UseVisualStyleBackColor = true;
		TStabilityOK.Click += new System.EventHandler(TStabilityOK_Click);
		checkBoxTStability.AutoSize = true;
		checkBoxTStability.Location = new System.Drawing.Point(69, 32);
		checkBoxTStability.Name = "checkBoxTStability";
		checkBoxTStability.Size = new System.Drawing.Size(126, 17);
		checkBoxTStability.TabIndex = 10;
		checkBoxTStability.Text = "Temperature Stability";
		checkBoxTStability.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(291, 131);
		Controls.Add(TStabilityCancel);
		Controls.Add(TStabilityOK);
		Controls.Add(checkBoxTStability);
		Name = "TStability";
		Text = "TStability";
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Writes 0.1 (on) or 0 (off) back to the shared Refractometer; Cancel closes without touching
	/// it.
	/// </summary>
	private void TStabilityOK_Click(object sender, EventArgs e)
	{
		if (checkBoxTStability.Checked)
		{
			TStabilityRefractometer.TStability = 0.1F;
		}
		else
		{
			TStabilityRefractometer.TStability = 0F;
		}
		Close();
	}

	private void TStabilityCancel_Click(object sender, EventArgs e)
	{
		Close();
	}
}
