/*
 * Small dialog that takes an authorization entry in a masked text box. The one OK button is both
 * AcceptButton and CancelButton, so Enter and Escape both use it, and it returns
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public class FactoryMode : Form
{
	private Label FactoryModeLabel1;

	/// <summary>
	/// Public, so code that holds the form can read the entry after it closes.
	/// </summary>
	public TextBox FactoryModeTextBox;

	private Button FactoryModeButton;

	private IContainer components;

	public FactoryMode()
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
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(InlineConnect.FactoryMode));
		FactoryModeLabel1 = new System.Windows.Forms.Label();
		FactoryModeTextBox = new System.Windows.Forms.TextBox();
		FactoryModeButton = new System.Windows.Forms.Button();
		SuspendLayout();
		FactoryModeLabel1.AutoSize = true;
		FactoryModeLabel1.Location = new System.Drawing.Point(50, 23);
		FactoryModeLabel1.Name = "FactoryModeLabel1";
		FactoryModeLabel1.Size = new System.Drawing.Size(71, 13);
		FactoryModeLabel1.TabIndex = 0;
		FactoryModeLabel1.Text = "Authorization:";
		FactoryModeTextBox.Location = new System.Drawing.Point(53, 53);
		FactoryModeTextBox.Name = "FactoryModeTextBox";
		FactoryModeTextBox.Size = new System.Drawing.Size(100, 20);
		FactoryModeTextBox.TabIndex = 1;
		FactoryModeTextBox.UseSystemPasswordChar = true;
		FactoryModeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		FactoryModeButton.Location = new System.Drawing.Point(125, 104);
		FactoryModeButton.Name = "FactoryModeButton";
		FactoryModeButton.Size = new System.Drawing.Size(75, 23);
		FactoryModeButton.TabIndex = 2;
		FactoryModeButton.Text = "OK";
		FactoryModeButton.UseVisualStyleBackColor = true;
		FactoryModeButton.Click += new System.EventHandler(FactoryModeButton_Click);
		AcceptButton = FactoryModeButton;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = FactoryModeButton;
		base.ClientSize = new System.Drawing.Size(212, 139);
		Controls.Add(FactoryModeButton);
		Controls.Add(FactoryModeTextBox);
		Controls.Add(FactoryModeLabel1);
		Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		Name = "FactoryMode";
		Text = "FactoryMode";
		ResumeLayout(false);
		PerformLayout();
	}

	private void FactoryModeButton_Click(object sender, EventArgs e)
	{
		Close();
	}
}
