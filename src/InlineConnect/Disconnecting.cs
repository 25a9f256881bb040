/*
 * Small status window showing a bold "Disconnecting" label and nothing else. ControlBox is off, so
 * the title bar offers no close, minimize or maximize buttons.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public class Disconnecting : Form
{
	private Label labelDisconnecting;

	private IContainer components;

	public Disconnecting()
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
		labelDisconnecting = new System.Windows.Forms.Label();
		SuspendLayout();
		labelDisconnecting.AutoSize = true;
		labelDisconnecting.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		labelDisconnecting.Location = new System.Drawing.Point(21, 20);
		labelDisconnecting.Name = "labelDisconnecting";
		labelDisconnecting.Size = new System.Drawing.Size(161, 25);
		labelDisconnecting.TabIndex = 1;
		labelDisconnecting.Text = "Disconnecting";
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(215, 68);
		ControlBox = false;
		Controls.Add(labelDisconnecting);
		Name = "Disconnecting";
		Text = "Disconnecting";
		ResumeLayout(false);
		PerformLayout();
	}
}
