/*
 * Covers the instrument's reading and one-off actions: the information report, raw commands, the
 * serial monitor, loading an encrypted scale file, clearing stored readings, pH, OE and the
 * manufacturing check. Most tests connect first. The tests for the not-connected path use the form
 * straight away. ScaleFile writes the encrypted file that the load-scale test opens through the
 * file dialog. That test writes Brix back as scale 1 before closing, so the instrument keeps its
 * usual scale.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace InlineConnect.Tests;

public class ReadingTests
{
	[Fact]
	public void InformationInUserModeListsSerialFirmwareAndScales()
	{
		Form1 form = Ui.MainForm();
		Ui.Connect(form);
		using (Dialogs dialogs = new Dialogs())
		{
			Ui.Get<ToolStripMenuItem>(form, "informationToolStripMenuItem").PerformClick();
			// In user mode the report is a single plain message: serial, firmware, then one line
			// per scale.
			Assert.Equal("Serial Number: R0001\r\nFirmware Version: 1.1.60\r\n1:Brix   0 to   85\r\n", Assert.Single(dialogs.Seen));
		}
		form.Close();
	}

	/// <summary>
	/// Both board values are tried. The board is set on the object after connecting, and the Analog
	/// Board section must appear only when it is nonzero.
	/// </summary>
	[Theory]
	[InlineData(1)]
	[InlineData(0)]
	public void InformationInFactoryModeResetsAndShowsTheFullReport(int analogBoard)
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		Ui.FactoryMode(form);
		refractometer.AnalogBoard = analogBoard;
		string report = null;
		using (new Dialogs(dialog =>
		{
			report = Ui.Get<TextBox>(dialog, "InformationTextBox").Text;
			dialog.Close();
		}))
			Ui.Get<ToolStripMenuItem>(form, "informationToolStripMenuItem").PerformClick();

		Assert.StartsWith("Serial Number: R0001\r\nFirmware Version: 1.1.60\r\nTOffset: 0.0\r\nCP2102: Silicon Labs CP2102 USB to UART Bridge Controller\r\nTStability: Off\r\n", report);
		Assert.Equal(analogBoard != 0, report.Contains("Analog Board\r\n Current Mode\r\n"));
		Assert.Contains("Andon Settings\r\n Red High: 60\r\n", report);
		// The report ends with the lines that follow Reset, which shows that factory-mode
		// information resets the instrument before reporting.
		Assert.EndsWith("1:Brix   0 to   85\r\nReset\r\nRefractometer R0001 firmware 1.1.60\r\nScale 1: Brix 0 to 85\r\nReady\r\n", report);
		form.Close();
	}

	[Fact]
	public void SendACommandShowsTheReplyAndAnEmptyCommandSendsNothing()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		refractometer.ShowSerialMonitorWindow(true);
		TextBox monitor = Ui.Get<SerialMonitor>(refractometer, "serialMonitor").SerialMonitorTextBox;
		ToolStripMenuItem sendACommand = Ui.Get<ToolStripMenuItem>(form, "SendACommandToolStripMenuItem");
		// The first answer presses OK with an empty box, so only the prompt is seen and the
		// monitor stays empty. The second answer types *I, and the last message seen is the
		// identify reply.
		using (Dialogs dialogs = new Dialogs(dialog => Dialogs.Click("OK")(dialog)))
		{
			sendACommand.PerformClick();
			Assert.Single(dialogs.Seen);
			Assert.Equal("", monitor.Text);
		}
		using (Dialogs dialogs = new Dialogs(dialog =>
		{
			Ui.Find<TextBox>(dialog, box => true).Text = "*I";
			Dialogs.Click("OK")(dialog);
		}))
		{
			sendACommand.PerformClick();
			Assert.Equal("$R0001,1.1.60\r\n", dialogs.Seen.Last());
		}
		refractometer.ShowSerialMonitorWindow(false);
		form.Close();
	}

	[Fact]
	public void SerialMonitorShowsTheTrafficUntilItIsUnticked()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		Ui.FactoryMode(form);
		ToolStripMenuItem monitorItem = Ui.Get<ToolStripMenuItem>(form, "Monitor");
		monitorItem.PerformClick();
		SerialMonitor monitor = Ui.Get<SerialMonitor>(refractometer, "serialMonitor");
		Assert.True(monitorItem.Checked);
		Assert.True(monitor.Visible);

		Ui.Tab(form, "AdvancedTabPage");
		Ui.Click(form, "buttonPHRead");
		// While monitoring, a pH read shows both the command and the reply. After Clear, and once
		// the item is unticked, another read adds nothing.
		Assert.Equal("*PH\r\n7.00,25.0\r\n", monitor.SerialMonitorTextBox.Text);
		Ui.Find<Button>(monitor, button => button.Text == "Clear").PerformClick();
		Assert.Equal("", monitor.SerialMonitorTextBox.Text);

		monitorItem.PerformClick();
		Assert.False(monitorItem.Checked);
		Assert.False(monitor.Visible);
		Ui.Click(form, "buttonPHRead");
		Assert.Equal("", monitor.SerialMonitorTextBox.Text);
		form.Close();
	}

	/// <summary>
	/// A scale file as the program reads it: a 3-byte header and 6144 bytes of scale data, DES
	/// encrypted with the key made from the serial number.
	/// </summary>
	private static string ScaleFile(string serial, string scaleName)
	{
		// The key is the decimal text of 87598700 plus the sum of the serial's character codes.
		// For R0001 the sum is 82+48+48+48+49=275, giving 87598975: eight ASCII digits, the eight
		// bytes DES needs. The same bytes serve as the IV.
		byte[] key = Encoding.ASCII.GetBytes((87598700 + serial.Sum(character => character)).ToString());
		// 6147 bytes is 3 header bytes plus 6144 data bytes. All of them are zero except the scale
		// name, copied in right after the header.
		byte[] packet = new byte[6147];
		Encoding.ASCII.GetBytes(scaleName).CopyTo(packet, 3);
		// The file goes in the temp folder, named after the serial. File.Create overwrites any
		// file left from an earlier run.
		string path = Path.Combine(Path.GetTempPath(), "scale&#" + serial + ".xax");
		// Disposing the CryptoStream writes the final padded block and closes the file before the
		// path is returned.
		using (DESCryptoServiceProvider des = new DESCryptoServiceProvider { Key = key, IV = key })
		using (CryptoStream file = new CryptoStream(File.Create(path), des.CreateEncryptor(), CryptoStreamMode.Write))
			file.Write(packet, 0, packet.Length);
		return path;
	}

	[Fact]
	public void LoadScaleUploadsTheDecryptedFileAndAReconnectShowsIt()
	{
		string path = ScaleFile("R0001", "Sucrose");
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		using (Dialogs dialogs = new Dialogs(dialog =>
		{
			// The file name is typed into the first editable combo box of exactly the ComboBox
			// type, and the button whose text is Open once any ampersand is removed is pressed.
			Ui.Find<ComboBox>(dialog, box => box.DropDownStyle == ComboBoxStyle.DropDown && box.GetType() == typeof(ComboBox)).Text = path;
			Ui.Find<Button>(dialog, button => button.Text.Replace("&", "") == "Open").PerformClick();
		}))
		{
			Ui.Get<ToolStripMenuItem>(form, "loadScaleToolStripMenuItem").PerformClick();
			Assert.Equal("Scale loaded, please turn the refractometer off and back on.", dialogs.Seen.Last());
		}
		// Loading leaves the form disconnected. The reconnect then reads Sucrose as the active
		// scale.
		Assert.Equal("Connect", Ui.Get<Button>(form, "ConnectDisconnectButton").Text);

		Ui.Connect(form);
		Assert.Equal("Sucrose", Ui.Get<ComboBox>(form, "ScaleBox").Text);
		refractometer.SendString("*SET,Scale1ID=Brix");
		refractometer.ReadString();
		form.Close();
	}

	[Fact]
	public void LoadScaleWithoutReadyOrAFileIsNotReportedLoaded()
	{
		Form1 form = Ui.MainForm();
		using (Dialogs dialogs = new Dialogs())
		{
			Ui.Get<ToolStripMenuItem>(form, "loadScaleToolStripMenuItem").PerformClick();
			// Without a connection the first message is the error text. In both cases no loaded
			// message may appear, and a connected form stays connected.
			Assert.Equal("Error: Cannnot load scale", dialogs.Seen.First());
			Assert.DoesNotContain("Scale loaded, please turn the refractometer off and back on.", dialogs.Seen);
		}

		Ui.Connect(form);
		using (Dialogs dialogs = new Dialogs())
		{
			Ui.Get<ToolStripMenuItem>(form, "loadScaleToolStripMenuItem").PerformClick();
			Assert.DoesNotContain("Scale loaded, please turn the refractometer off and back on.", dialogs.Seen);
		}
		Assert.Equal("Disconnect", Ui.Get<Button>(form, "ConnectDisconnectButton").Text);
		form.Close();
	}

	[Fact]
	public void ClearStoredReadingsAsksFirst()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		refractometer.SendString("*SET,StoredReadings=5");
		refractometer.ReadString();

		// Answering No leaves the count at 5. Answering Yes sets it to 0.
		Assert.Equal("Do you want to erase all stored samples?", Assert.Single(Ui.Click(form, "buttonClear", Dialogs.Click("No"))));
		Assert.Contains("\nStoredReadings=5\r", Ui.Device(refractometer));
		Ui.Click(form, "buttonClear", Dialogs.Click("Yes"));
		Assert.Contains("\nStoredReadings=0\r", Ui.Device(refractometer));
		form.Close();
	}

	[Fact]
	public void PhReadsWithAutomaticOrEnteredTemperatureAndCalibrates()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		CheckBox autoTemperature = Ui.Get<CheckBox>(form, "checkBoxPHAutoTemp");
		NumericUpDown temperature = Ui.Get<NumericUpDown>(form, "numericUpDownPHTemp");
		Ui.Click(form, "buttonPHRead");
		Assert.Equal("7.00,25.0\r\n", Ui.Get<TextBox>(form, "textBoxPH").Text);

		autoTemperature.Checked = false;
		Assert.True(temperature.Enabled);
		temperature.Value = 30.5m;
		// The entered-temperature read runs under a culture that writes decimals with a comma, yet
		// the reply must still show 30.5 with a point. The culture is put back in finally even if
		// the click throws.
		CultureInfo culture = Thread.CurrentThread.CurrentCulture;
		Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
		try
		{
			Ui.Click(form, "buttonPHRead");
		}
		finally
		{
			Thread.CurrentThread.CurrentCulture = culture;
		}
		Assert.Equal("7.00,30.5\r\n", Ui.Get<TextBox>(form, "textBoxPH").Text);
		autoTemperature.Checked = true;
		Assert.False(temperature.Enabled);

		string shown = null;
		// button1 opens the pH calibration dialog. Its High button sends PHCal=HIGH and shows the
		// reply, which the handler reads before closing.
		Ui.Click(form, "button1", dialog =>
		{
			Ui.Get<Button>(dialog, "buttonHigh").PerformClick();
			shown = Ui.Get<TextBox>(dialog, "textBoxReply").Text;
			dialog.Close();
		});
		Assert.Equal("HIGH: $", shown);
		Assert.Contains("\nPHCal=HIGH\r", Ui.Device(refractometer));
		form.Close();
	}

	[Fact]
	public void ReadOEShowsTheValueOrSaysItFailed()
	{
		Form1 form = Ui.MainForm();
		Ui.Tab(form, "BeerTabPage");
		ToolStripStatusLabel status = Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1");
		// Without a connection the status has no serial before OE Failed. Once connected, the read
		// sets the OE box to 12.5 and clears the AA label.
		Ui.Click(form, "OEReadbutton");
		Assert.Equal(" OE Failed", status.Text);

		Ui.Connect(form);
		Ui.Get<Label>(form, "AA_Value_label").Text = "1.0";
		Ui.Click(form, "OEReadbutton");
		Assert.Equal("R0001 OE Set", status.Text);
		Assert.Equal(12.5m, Ui.Get<NumericUpDown>(form, "OEnumericUpDown").Value);
		Assert.Equal("", Ui.Get<Label>(form, "AA_Value_label").Text);
		form.Close();
	}

	[Fact]
	public void MfgTabReadsAgainstTheStandardFluid()
	{
		Form1 form = Ui.MainForm();
		Ui.Connect(form);
		Ui.FactoryMode(form);
		// After this click the Mfg tab must be in the tab list.
		Ui.MouseClick(Ui.Get<Button>(form, "FactoryModeButton"), false);
		Assert.Contains(Ui.Get<TabPage>(form, "MfgTabPage"), Ui.Get<TabControl>(form, "TabControl1").TabPages.Cast<TabPage>());

		Ui.Tab(form, "MfgTabPage");
		Ui.Get<NumericUpDown>(form, "StdFluidNumericUpDown").Value = 12.2m;
		// The box writes the shared Module1.StdFluid as a float. A measured 12.5 against 12.2
		// gives the 0.3 error label.
		Assert.Equal(12.2f, Module1.StdFluid);
		Ui.Click(form, "readButton");
		Assert.Equal("12.5", Ui.Get<Label>(form, "MeasuredValueLabel").Text);
		Assert.Equal("0.3", Ui.Get<Label>(form, "measurementErrorLabel").Text);
		Assert.True(form.Enabled);
		form.Close();
	}

	[Fact]
	public void HelpOpensTheHelpWindow()
	{
		Form1 form = Ui.MainForm();
		Ui.Get<ToolStripMenuItem>(form, "helpToolStripMenuItem").PerformClick();
		// Single fails if the menu opened no help window or more than one.
		HelpForm help = Application.OpenForms.OfType<HelpForm>().Single();
		Assert.True(help.Visible);
		help.Close();
		form.Close();
	}
}
