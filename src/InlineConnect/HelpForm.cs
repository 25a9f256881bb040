/*
 * Window filled by a docked web browser control that opens a fixed support page as it loads. It
 * has no event handlers, and the icon comes from the form's resources.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect;

public class HelpForm : Form
{
	private WebBrowser HelpWebBrowser;

	private IContainer components;

	public HelpForm()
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
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(InlineConnect.HelpForm));
		HelpWebBrowser = new System.Windows.Forms.WebBrowser();
		SuspendLayout();
		HelpWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
		HelpWebBrowser.Location = new System.Drawing.Point(0, 0);
		HelpWebBrowser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
		HelpWebBrowser.MinimumSize = new System.Drawing.Size(27, 25);
		HelpWebBrowser.Name = "HelpWebBrowser";
		HelpWebBrowser.Size = new System.Drawing.Size(1045, 692);
		HelpWebBrowser.TabIndex = 0;
		HelpWebBrowser.Url = new System.Uri("http://www.support-portal.example/support.php", System.UriKind.Absolute);
		base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(1045, 692);
		Controls.Add(HelpWebBrowser);
		Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
		Name = "HelpForm";
		Text = "HelpForm";
		ResumeLayout(false);
	}
}
