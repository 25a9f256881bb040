/*
 * Dialog with three buttons that each send a pH calibration command for one point through the
 * Refractometer it was given, then show the point and the trimmed reply. Each click blocks the UI
 * thread inside ReadString until the reply stops arriving or the first-byte wait runs out. Close
 * cancels the dialog.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

/// <summary>
/// Calibrates the pH probe at its mid, low and high points, showing each reply.
/// </summary>
public class PHEZO : Form
{
	private Refractometer PHEZORefractometer;

	private Button buttonMid;

	private Button buttonLow;

	private Button buttonHigh;

	private TextBox textBoxReply;

	private Button PHEZOClose;

	private IContainer components;

	public PHEZO(Refractometer Refractometer)
	{
		try
		{
			InitializeComponent();
			PHEZORefractometer = Refractometer;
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
		buttonMid = new System.Windows.Forms.Button();
		buttonLow = new System.Windows.Forms.Button();
		buttonHigh = new System.Windows.Forms.Button();
		textBoxReply = new System.Windows.Forms.TextBox();
		PHEZOClose = new System.Windows.Forms.Button();
		SuspendLayout();
		buttonMid.Location = new System.Drawing.Point(12, 12);
		buttonMid.Name = "buttonMid";
		buttonMid.Size = new System.Drawing.Size(85, 23);
		buttonMid.TabIndex = 0;
		buttonMid.Text = "Mid (pH 7)";
		buttonMid.UseVisualStyleBackColor = true;
		buttonMid.Click += new System.EventHandler(buttonMid_Click);
		buttonLow.Location = new System.Drawing.Point(103, 12);
		buttonLow.Name = "buttonLow";
		buttonLow.Size = new System.Drawing.Size(85, 23);
		buttonLow.TabIndex = 1;
		buttonLow.Text = "Low (pH 4)";
		buttonLow.UseVisualStyleBackColor = true;
		buttonLow.Click += new System.EventHandler(buttonLow_Click);
		buttonHigh.Location = new System.Drawing.Point(194, 12);
		buttonHigh.Name = "buttonHigh";
		buttonHigh.Size = new System.Drawing.Size(85, 23);
		buttonHigh.TabIndex = 2;
		buttonHigh.Text = "High (pH 10)";
		buttonHigh.UseVisualStyleBackColor = true;
		buttonHigh.Click += new System.EventHandler(buttonHigh_Click);
		textBoxReply.Location = new System.Drawing.Point(12, 45);
		textBoxReply.Multiline = true;
		textBoxReply.Name = "textBoxReply";
		textBoxReply.ReadOnly = true;
		textBoxReply.Size = new System.Drawing.Size(267, 60);
		textBoxReply.TabIndex = 3;
		PHEZOClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		PHEZOClose.Location = new System.Drawing.Point(204, 115);
		PHEZOClose.Name = "PHEZOClose";
		PHEZOClose.Size = new System.Drawing.Size(75, 23);
		PHEZOClose.TabIndex = 4;
		PHEZOClose.Text = "Close";
		PHEZOClose.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = PHEZOClose;
		base.ClientSize = new System.Drawing.Size(291, 150);
		Controls.Add(buttonMid);
		Controls.Add(buttonLow);
		Controls.Add(buttonHigh);
		Controls.Add(textBoxReply);
		Controls.Add(PHEZOClose);
		Name = "PHEZO";
		Text = "pH Calibrate";
		ResumeLayout(false);
		PerformLayout();
	}

	private void Calibrate(string point)
	{
		// Mid, for example, sends "*PH,CAL,MID" plus a carriage return. With the port closed,
		// nothing is sent and ReadString gives "", so the box shows "MID: ".
		PHEZORefractometer.SendString("*PH,CAL," + point);
		textBoxReply.Text = point + ": " + PHEZORefractometer.ReadString().Trim();
	}

	private void buttonMid_Click(object sender, EventArgs e)
	{
		Calibrate("MID");
	}

	private void buttonLow_Click(object sender, EventArgs e)
	{
		Calibrate("LOW");
	}

	private void buttonHigh_Click(object sender, EventArgs e)
	{
		Calibrate("HIGH");
	}
}
