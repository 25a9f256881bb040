/*
 * Checks the start-up state, a normal connect and disconnect cycle, and a port where nothing
 * answers. The start-up test calls Program.Main itself. A timer does the checks and closes the
 * main form, which lets Main return so the test can assert that the checks ran. The other tests
 * build the form directly and inspect the buttons, status text, port state and connection log
 * after each step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace InlineConnect.Tests;

public class ConnectionTests
{
	[Fact]
	public void StartsInUserModeWithoutTheMfgTab()
	{
		// checkedForm limits the checks to one tick. It also proves afterwards that a visible main
		// form was found at all.
		bool checkedForm = false;
		using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
		{
			timer.Tick += (sender, e) =>
			{
				// Ticks before the main form is visible return early. By the time it is visible,
				// no splash form may remain open.
				Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault(shown => shown.Visible);
				if (form == null || checkedForm)
					return;
				checkedForm = true;
				Assert.Empty(Application.OpenForms.OfType<frmSplash>());
				Assert.Equal("User Mode", Ui.Get<Button>(form, "FactoryModeButton").Text);
				Assert.Equal("Connect", Ui.Get<Button>(form, "ConnectDisconnectButton").Text);
				Assert.DoesNotContain(Ui.Get<TabPage>(form, "MfgTabPage"), Ui.Get<TabControl>(form, "TabControl1").TabPages.Cast<TabPage>());
				Assert.False(Ui.Get<ToolStripMenuItem>(form, "tOffsetToolStripMenuItem").Visible);
				Assert.False(Ui.Get<GroupBox>(form, "CalibrateBox").Visible);
				form.Close();
			};
			timer.Start();
			Program.Main();
		}
		Assert.True(checkedForm);
	}

	[Fact]
	public void ConnectReadsTheInstrumentAndDisconnectClosesThePort()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Get<Refractometer>(form, "RefractometerUI");
		Assert.Equal(Ui.Port, refractometer.COMPort);

		// An empty result means connecting showed no message.
		Assert.Empty(Ui.Click(form, "ConnectDisconnectButton"));
		Assert.Equal("R0001 Connected", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
		Assert.Equal("Disconnect", Ui.Get<Button>(form, "ConnectDisconnectButton").Text);
		Assert.True(refractometer.RefractometerSerialPort.IsOpen);
		Assert.Equal("Brix", Ui.Get<ComboBox>(form, "ScaleBox").Text);
		Assert.Equal("Water", Ui.Get<TextBox>(form, "FluidNameTextBox").Text);
		Assert.Equal(60m, Ui.Get<NumericUpDown>(form, "AndonRedHiNumericUpDown").Value);
		// RefractometerSaved holds the settings read at connect time, here fluid name Water.
		Assert.Equal("Water", Ui.Get<Refractometer>(form, "RefractometerSaved").FluidName);

		Ui.Click(form, "ConnectDisconnectButton");
		Assert.Equal("Connect", Ui.Get<Button>(form, "ConnectDisconnectButton").Text);
		Assert.False(refractometer.RefractometerSerialPort.IsOpen);

		// Closing the window while connected disconnects.
		Ui.Click(form, "ConnectDisconnectButton");
		Assert.True(refractometer.RefractometerSerialPort.IsOpen);
		form.Close();
		Assert.False(refractometer.RefractometerSerialPort.IsOpen);
	}

	[Fact]
	public void APortWithNoInstrumentEndsInAMessageAndTheLogSaysWhy()
	{
		using (new SilentPort())
		{
			Form1 form = Ui.MainForm(SilentPort.Name);
			Refractometer refractometer = Ui.Get<Refractometer>(form, "RefractometerUI");

			// Exactly one message appears, naming the silent port, and the form returns to Connect
			// with its port closed.
			string message = Assert.Single(Ui.Click(form, "ConnectDisconnectButton"));
			Assert.StartsWith("No refractometer answered on " + SilentPort.Name, message);
			Assert.Equal("Connect", Ui.Get<Button>(form, "ConnectDisconnectButton").Text);
			Assert.False(refractometer.RefractometerSerialPort.IsOpen);
			using (Dialogs dialogs = new Dialogs())
			{
				Ui.Get<ToolStripMenuItem>(form, "connectionLogToolStripMenuItem").PerformClick();
				// The end of the log shows an empty identify reply followed by the failure line.
				Assert.EndsWith("Identify: \r\nFailed: No refractometer answered on " + SilentPort.Name + "\r\n", Assert.Single(dialogs.Seen));
			}
			form.Close();
		}
	}
}
