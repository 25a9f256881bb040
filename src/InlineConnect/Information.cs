/*
 * Read-only dialog that shows the given text in a scrolling box, with an OK button that Enter also
 * presses. If setup fails, the constructor disposes the half-built form and rethrows.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public class Information : Form
{
	private TextBox InformationTextBox;

	private Button InformationOK;

	private IContainer components;

	public Information(string Text)
	{
		try
		{
			InitializeComponent();
			InformationTextBox.Text = Text;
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
		InformationTextBox = new System.Windows.Forms.TextBox();
		InformationOK = new System.Windows.Forms.Button();
		SuspendLayout();
		InformationTextBox.Location = new System.Drawing.Point(12, 12);
		InformationTextBox.Multiline = true;
		InformationTextBox.Name = "InformationTextBox";
		InformationTextBox.ReadOnly = true;
		InformationTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		InformationTextBox.Size = new System.Drawing.Size(400, 420);
		InformationTextBox.TabIndex = 0;
		InformationOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		InformationOK.Location = new System.Drawing.Point(337, 443);
		InformationOK.Name = "InformationOK";
		InformationOK.Size = new System.Drawing.Size(75, 23);
		InformationOK.TabIndex = 1;
		InformationOK.Text = "OK";
		InformationOK.UseVisualStyleBackColor = true;
		AcceptButton = InformationOK;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(424, 478);
		Controls.Add(InformationOK);
		Controls.Add(InformationTextBox);
		Name = "Information";
		Text = "Refractometer Information";
		ResumeLayout(false);
		PerformLayout();
	}
}
