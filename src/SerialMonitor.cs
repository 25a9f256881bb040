using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class SerialMonitor : System.Windows.Forms.Form
{
	public System.Windows.Forms.TextBox SerialMonitorTextBox;

	private System.Windows.Forms.Button buttonClear;

	private System.ComponentModel.Container components;

	public SerialMonitor()
	{
		// The flag lets the finally block dispose only when InitializeComponent failed; the
		// exception still propagates.
		bool initialized = false;
		try
		{
			InitializeComponent();
			initialized = true;
		}
		finally
		{
			if (!initialized)
			{
				base.Dispose(true);
			}
		}
	}

	private void ReleaseComponents()
	{
		if (components != null)
		{
			components.Dispose();
		}
	}

	private void InitializeComponent()
	{
		SerialMonitorTextBox = new System.Windows.Forms.TextBox();
		buttonClear = new System.Windows.Forms.Button();
		SuspendLayout();
		SerialMonitorTextBox.Cursor = System.Windows.Forms.Cursors.No;
		SerialMonitorTextBox.Location = new System.Drawing.Point(12, 35);
		SerialMonitorTextBox.Multiline = true;
		SerialMonitorTextBox.Name = "SerialMonitorTextBox";
		SerialMonitorTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		SerialMonitorTextBox.Size = new System.Drawing.Size(431, 356);
		SerialMonitorTextBox.TabIndex = 0;
		buttonClear.Location = new System.Drawing.Point(354, 6);
		buttonClear.Name = "buttonClear";
		buttonClear.Size = new System.Drawing.Size(75, 23);
		buttonClear.TabIndex = 1;
		buttonClear.Text = "Clear";
		buttonClear.UseVisualStyleBackColor = true;
		buttonClear.Click += new System.EventHandler(buttonClear_Click);
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(455, 403);
		ControlBox = false;
		Controls.Add(buttonClear);
		Controls.Add(SerialMonitorTextBox);
		Name = "SerialMonitor";
		SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		Text = "SerialMonitor";
		ResumeLayout(false);
		PerformLayout();
	}

	private void buttonClear_Click(object sender, System.EventArgs e)
	{
		SerialMonitorTextBox.Text = "";
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseComponents();
			}
			finally
			{
				// In finally, base disposal runs even if releasing components throws.
				base.Dispose(true);
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}
