/*
 * Small status window with one bold "Connecting" label and no handlers. ControlBox is off, so the
 * title bar has no close, minimize or maximize buttons.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public class Connecting : Form
{
	private Label labelConnecting;

	private IContainer components;

	public Connecting()
	{
		try
		{
			InitializeComponent();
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
		labelConnecting = new System.Windows.Forms.Label();
		SuspendLayout();
		labelConnecting.AutoSize = true;
		labelConnecting.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		labelConnecting.Location = new System.Drawing.Point(13, 13);
		labelConnecting.Name = "labelConnecting";
		labelConnecting.Size = new System.Drawing.Size(131, 25);
		labelConnecting.TabIndex = 0;
		labelConnecting.Text = "Connecting";
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(169, 50);
		ControlBox = false;
		Controls.Add(labelConnecting);
		Name = "Connecting";
		Text = "Connecting";
		ResumeLayout(false);
		PerformLayout();
	}
}
