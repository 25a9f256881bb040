/*
 * Exercises the communications settings dialog, autobaud, the Bluetooth device picker and
 * port-name handling, checking both what the dialogs show and what ends up stored on the
 * Refractometer. Each dialog is answered by a handler passed to Dialogs, and the action that opens
 * the dialog runs inside the using block. Ports are chosen by their display name. The stored port
 * is only the text inside the last pair of parentheses, as GetPortNumberTakesTheLastParentheses
 * pins down. The tests built around SilentPort use it as a port where no instrument answers.
 */
using System.Linq;
using System.Windows.Forms;
using InlineCommunications;
using Xunit;

namespace InlineConnect.Tests;

public class CommunicationsTests
{
	/// <summary>
	/// Selects the entry whose text ends with the port in parentheses. Single throws, failing the
	/// test, if no entry or more than one matches.
	/// </summary>
	private static void ChooseStandInPort(Form dialog)
	{
		ComboBox ports = Ui.Get<ComboBox>(dialog, "communicationsCOMPortBox");
		ports.SelectedItem = ports.Items.Cast<string>().Single(name => name.EndsWith("(" + Ui.Port + ")"));
	}

	[Fact]
	public void SettingsStorePortAndRateForTheAdvancedTabAndConnect()
	{
		Form1 form = Ui.MainForm("/dev/ttyS0");
		Refractometer refractometer = Ui.Get<Refractometer>(form, "RefractometerUI");
		// An empty rate and filled Bluetooth fields let the test show two things: the dialog
		// offers 115200 when no rate is stored, and pressing OK clears both Bluetooth fields.
		refractometer.BaudRate = "";
		refractometer.BLE_String = "R0002";
		refractometer.BLE_ID = "BLE-R0002";
		string shownRate = null;
		using (new Dialogs(dialog =>
		{
			shownRate = Ui.Get<ComboBox>(dialog, "BaudRateBox").Text;
			ChooseStandInPort(dialog);
			Ui.Get<ComboBox>(dialog, "BaudRateBox").Text = "57600";
			Ui.Get<Button>(dialog, "CommunicationsSettingsOK").PerformClick();
		}))
			Ui.Get<ToolStripMenuItem>(form, "communicationSettingsToolStripMenuItem").PerformClick();

		// After OK the advanced tab shows the chosen port and rate, and the connect that follows
		// opens the port at 57600.
		Assert.Equal("115200", shownRate);
		Assert.Equal(Ui.Port, refractometer.COMPort);
		Assert.Equal("57600", refractometer.BaudRate);
		Assert.Equal("", refractometer.BLE_String);
		Assert.Equal("", refractometer.BLE_ID);
		Assert.EndsWith("(" + Ui.Port + ")", Ui.Get<ComboBox>(form, "COMPortBox").Text);
		Assert.Equal("57600", Ui.Get<ComboBox>(form, "BaudRateBox").Text);
		Ui.Click(form, "ConnectDisconnectButton");
		Assert.Equal(57600, refractometer.RefractometerSerialPort.BaudRate);
		Assert.True(refractometer.Connected);
		form.Close();
	}

	[Fact]
	public void AutobaudKeepsTheFirstRateThatIdentifies()
	{
		Refractometer refractometer = new Refractometer();
		// The dialog is built and shown on its own, without the main form. Starting from 9600
		// makes any change by autobaud visible.
		Communications dialog = new Communications(refractometer);
		using (new Dialogs())
		{
			dialog.Show();
			ChooseStandInPort(dialog);
			Ui.Get<ComboBox>(dialog, "BaudRateBox").Text = "9600";
			Ui.Get<Button>(dialog, "AutobaudButton").PerformClick();
		}
		// Autobaud replaces 9600 with 115200, the rate at which the instrument identified.
		Assert.Equal("115200", Ui.Get<ComboBox>(dialog, "BaudRateBox").Text);
		dialog.Close();
	}

	[Fact]
	public void AutobaudOnAPortWithNoInstrumentKeepsTheRate()
	{
		// SilentPort is disposed only after the dialog closes. No rate identifies on it, so the
		// box keeps the 9600 it started with.
		using (SilentPort silent = new SilentPort())
		{
			Communications dialog = new Communications(new Refractometer());
			dialog.Show();
			ComboBox ports = Ui.Get<ComboBox>(dialog, "communicationsCOMPortBox");
			ports.SelectedItem = SilentPort.Name;
			Ui.Get<ComboBox>(dialog, "BaudRateBox").Text = "9600";
			Ui.Get<Button>(dialog, "AutobaudButton").PerformClick();
			Assert.Equal("9600", Ui.Get<ComboBox>(dialog, "BaudRateBox").Text);
			dialog.Close();
		}
	}

	[Fact]
	public void BluetoothPickerLinksConnectThroughTheChosenDevice()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Get<Refractometer>(form, "RefractometerUI");
		// The form connects before the Bluetooth flag is written, and the checkbox must then be
		// visible in the dialog. The flag is cleared and written again before the form closes.
		Ui.Click(form, "ConnectDisconnectButton");
		refractometer.Bluetooth = true;
		refractometer.WriteFactoryParams();
		string[] listed = null;
		// There are two handlers in order: the first answers the settings dialog with Bluetooth
		// ticked, and the second answers the picker that opens next.
		using (new Dialogs(
			dialog =>
			{
				Assert.True(Ui.Get<CheckBox>(dialog, "checkBoxBluetooth").Visible);
				Ui.Get<CheckBox>(dialog, "checkBoxBluetooth").Checked = true;
				Ui.Get<Button>(dialog, "CommunicationsSettingsOK").PerformClick();
			},
			picker =>
			{
				Ui.Get<Button>(picker, "BLESettingsRescanDevicesButton").PerformClick();
				listed = ((BLE)picker).BLEDevicesBox.Items.Cast<string>().ToArray();
				Ui.Get<Button>(picker, "BLESettingsOK").PerformClick();
			}))
			Ui.Get<ToolStripMenuItem>(form, "communicationSettingsToolStripMenuItem").PerformClick();

		// The picker lists a single device. Choosing it stores the full ID, and BLE_String gets
		// the same ID without its BLE- prefix.
		Assert.Equal(new[] { "BLE-R0001" }, listed);
		Assert.Equal("BLE-R0001", refractometer.BLE_ID);
		Assert.Equal("R0001", refractometer.BLE_String);
		Communications reopened = new Communications(refractometer);
		Assert.Equal("BLE-R0001", Ui.Get<Label>(reopened, "labelScanning").Text);
		// Handlers are called directly on a dialog that was never shown. Rescan keeps BLE_String,
		// while a left mouse click on the Bluetooth box clears both fields.
		Ui.Call(Ui.Get<Button>(reopened, "CommunicationsSettingsRescanCOMPortButton"), "OnClick", System.EventArgs.Empty);
		Assert.Equal("R0001", refractometer.BLE_String);
		Ui.Call(Ui.Get<CheckBox>(reopened, "checkBoxBluetooth"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		Assert.Equal("", refractometer.BLE_String + refractometer.BLE_ID);

		// The fields are filled again and the form disconnects, then connects. The fresh
		// connection is what writes the Bluetooth link line into ConnectionDialog.
		refractometer.BLE_ID = "BLE-R0001";
		refractometer.BLE_String = "R0001";
		Ui.Click(form, "ConnectDisconnectButton");
		Ui.Click(form, "ConnectDisconnectButton");
		Assert.Contains("Bluetooth link to BLE-R0001: $", refractometer.ConnectionDialog);
		refractometer.Bluetooth = false;
		refractometer.WriteFactoryParams();
		form.Close();
	}

	[Fact]
	public void BluetoothPickerKeepsTheSerialNumberWhenNoIdMatches()
	{
		Refractometer refractometer = new Refractometer { COMPort = Ui.Port };
		BLE picker = new BLE(refractometer);
		// The handler types an ID that matches no device and presses OK, and the serial box still
		// shows R0009 afterwards.
		picker.textBoxSerialNumber.Text = "R0009";
		using (new Dialogs(shown =>
		{
			picker.BLEDevicesBox.Text = "BLE-NONE";
			Ui.Get<Button>(picker, "BLESettingsOK").PerformClick();
		}))
			picker.ShowDialog();
		Assert.Equal("R0009", picker.textBoxSerialNumber.Text);
	}

	[Fact]
	public void AdvancedTabListsPortsByNameAndStoresTheRawPort()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Get<Refractometer>(form, "RefractometerUI");
		// The list shows the adapter's name with the port in parentheses, while COMPort holds only
		// the port. Selecting a rate updates BaudRate straight away.
		Assert.Contains("Silicon Labs CP2102 USB to UART Bridge Controller (" + Ui.Port + ")", Ui.Get<ComboBox>(form, "COMPortBox").Items.Cast<string>());
		Assert.Equal(Ui.Port, refractometer.COMPort);
		Ui.Get<ComboBox>(form, "BaudRateBox").SelectedItem = "9600";
		Assert.Equal("9600", refractometer.BaudRate);
		form.Close();
	}

	[Fact]
	public void ConnectionLogShowsTheSteps()
	{
		Form1 form = Ui.MainForm();
		Ui.Click(form, "ConnectDisconnectButton");
		using (Dialogs dialogs = new Dialogs())
		{
			Ui.Get<ToolStripMenuItem>(form, "connectionLogToolStripMenuItem").PerformClick();
			// Exactly one message is expected: the log of connect steps in order, each ending in
			// CR LF.
			Assert.Equal("Connecting to " + Ui.Port + " at 115200 baud\r\nPort opened\r\nIdentify: $R0001,1.1.60\r\nSettings read\r\n", Assert.Single(dialogs.Seen));
		}
		form.Close();
	}

	[Fact]
	public void CheckDriverSearchesThroughWmi()
	{
		Form1 form = Ui.MainForm();
		string status = null;
		// The handler reads the status label while the result message is still open, then closes
		// it, which captures the text shown during the search.
		using (Dialogs dialogs = new Dialogs(message =>
		{
			status = Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text;
			message.Close();
		}))
		{
			Ui.Get<ToolStripMenuItem>(form, "checkDriverToolStripMenuItem").PerformClick();
			Assert.StartsWith("Driver could not be found.", Assert.Single(dialogs.Seen));
		}
		Assert.EndsWith("Searching for driver...", status);
		form.Close();
	}

	/// <summary>
	/// The first row has two parenthesised parts and only the last is returned. A name with no
	/// parentheses comes back unchanged.
	/// </summary>
	[Theory]
	[InlineData("Adapter (rev 2) (/dev/ttyUSB9)", "/dev/ttyUSB9")]
	[InlineData("COM4", "COM4")]
	public void GetPortNumberTakesTheLastParentheses(string name, string port)
	{
		Assert.Equal(port, new Refractometer().GetPortNumber(name));
	}
}
