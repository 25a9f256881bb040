/*
 * Checks the sensor, restore, Andon, factory-mode and aux flows: what each button sends, what the
 * instrument holds afterwards and what a reconnect reads back. Tests that change stored settings
 * end with PutBackAndClose. The Andon limits have to descend from red high through yellow high and
 * yellow low to red low. Limits out of that order are refused with a message before anything is
 * sent. Factory dialogs are opened through the local Menu helper, and each is answered by a
 * handler that sets a value and presses OK or Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace InlineConnect.Tests;

public class SettingsTests
{
	[Fact]
	public void SaveSendsTheSensorSettingsInOrderAndAReconnectReadsThemBack()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		Ui.Tab(form, "SensorTabPage");
		Ui.Get<NumericUpDown>(form, "OffsetNumericUpDown").Value = 0.5m;
		Ui.Get<NumericUpDown>(form, "FluidScaleFactorNumericUpDown").Value = 1.1m;
		Ui.Get<TextBox>(form, "FluidNameTextBox").Text = "Juice";
		Ui.Get<RadioButton>(form, "ManualButton").Checked = true;
		Ui.Get<NumericUpDown>(form, "IntervalBox").Value = 5;
		Ui.Get<RadioButton>(form, "SimpleOutputRadioButton").Checked = true;
		// The monitor is shown only to capture the text that Save sends.
		refractometer.ShowSerialMonitorWindow(true);

		Ui.Click(form, "SensorSaveSettingsButton");
		string sent = Ui.Get<SerialMonitor>(refractometer, "serialMonitor").SerialMonitorTextBox.Text;
		// Each command's position in the captured text is collected. -1 would mean a command was
		// never sent. Sorting must leave the array unchanged, which proves the sensor line,
		// TOffset, aux limits, Andon type and baud command went out in that order.
		int[] order = new[] { "*SET,Offset=0.5,FluidScaleFactor=1.1,FluidName=Juice,OutputFormat=2,ActiveScale=1,ReadingMode=0,ReadingInterval=5", "*SET,TOffset=", "*SET,AuxLimit1H1=", "*SET,AndonType=", "*BAUD,115200" }.Select(command => sent.IndexOf(command)).ToArray();
		Assert.DoesNotContain(-1, order);
		Assert.Equal(order.OrderBy(index => index), order);
		// Once Save is done the progress bar is hidden, and the offset and scale labels are
		// visible.
		Assert.False(Ui.Get<ProgressBar>(form, "Form1progressBar").Visible);
		Assert.True(Ui.Get<Label>(form, "OffsetLabel").Visible);
		Assert.True(Ui.Get<Label>(form, "FluidScaleFactorLabel").Visible);
		refractometer.ShowSerialMonitorWindow(false);

		// The reconnect must read every saved value back into its box.
		Ui.Reconnect(form);
		Assert.Equal(0.5m, Ui.Get<NumericUpDown>(form, "OffsetNumericUpDown").Value);
		Assert.Equal(1.1m, Ui.Get<NumericUpDown>(form, "FluidScaleFactorNumericUpDown").Value);
		Assert.Equal("Juice", Ui.Get<TextBox>(form, "FluidNameTextBox").Text);
		Assert.True(Ui.Get<RadioButton>(form, "ManualButton").Checked);
		Assert.Equal(5m, Ui.Get<NumericUpDown>(form, "IntervalBox").Value);
		Assert.True(Ui.Get<RadioButton>(form, "SimpleOutputRadioButton").Checked);
		Ui.PutBackAndClose(form);
	}

	[Fact]
	public void RestorePutsTheConnectTimeSettingsBackOnlyAfterYes()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		Ui.Tab(form, "SensorTabPage");
		TextBox fluidName = Ui.Get<TextBox>(form, "FluidNameTextBox");
		fluidName.Text = "Beer";
		Ui.Click(form, "SensorSaveSettingsButton");

		// No changes neither the box nor the instrument. Yes returns to the values read at connect
		// (Water), not the Beer just saved.
		Assert.Equal("Are you sure you want to restore the\n refractometer to it's original settings?", Assert.Single(Ui.Click(form, "RestoreButton", Dialogs.Click("No"))));
		Assert.Equal("Beer", fluidName.Text);
		Assert.Contains("\nFluidName=Beer\r", Ui.Device(refractometer));

		Ui.Click(form, "RestoreButton", Dialogs.Click("Yes"));
		Assert.Equal("Water", fluidName.Text);
		Assert.Contains("\nFluidName=Water\r", Ui.Device(refractometer));
		form.Close();
	}

	[Fact]
	public void FluidNameRefusesACommaOnly()
	{
		Form1 form = Ui.MainForm();
		TextBox fluidName = Ui.Get<TextBox>(form, "FluidNameTextBox");
		// Calling OnKeyPress directly raises the box's key handler. Handled true means the comma
		// is refused, while the letter passes through.
		KeyPressEventArgs comma = new KeyPressEventArgs(',');
		KeyPressEventArgs letter = new KeyPressEventArgs('a');
		Ui.Call(fluidName, "OnKeyPress", comma);
		Ui.Call(fluidName, "OnKeyPress", letter);
		Assert.True(comma.Handled);
		Assert.False(letter.Handled);
		form.Close();
	}

	[Fact]
	public void AndonSetSendsTheLimitsSkipCountAndFlags()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		Ui.Get<NumericUpDown>(form, "AndonRedHiNumericUpDown").Value = 70m;
		Ui.Get<NumericUpDown>(form, "AndonYellowHiNumericUpDown").Value = 55m;
		Ui.Get<NumericUpDown>(form, "AndonYellowLoNumericUpDown").Value = 25m;
		Ui.Get<NumericUpDown>(form, "AndonRedLoNumericUpDown").Value = 15m;
		Ui.Get<NumericUpDown>(form, "AndonSamplesToSkipnumericUpDown").Value = 3m;
		Ui.Tab(form, "AndonTabPage");

		Assert.Empty(Ui.Click(form, "buttonSetAndon"));
		string device = Ui.Device(refractometer);
		// With red high 70, yellow high 55, yellow low 25 and red low 15, the bands are 70 to 85,
		// 55 to 69.9, 25.1 to 54.9, 15.1 to 25 and up to 15. Each edge sits 0.1 from the next
		// band, and 85 is the top of the Brix scale.
		foreach (string setting in new[] { "AuxLimit4H1=85", "AuxLimit4L1=70", "AuxLimit5H1=69.9", "AuxLimit5L1=55", "AuxLimit1H1=54.9", "AuxLimit1L1=25.1", "AuxLimit3H1=25", "AuxLimit3L1=15.1", "AuxLimit2H1=15", "AuxLimit2L2=85", "AndonSamplesToSkip=3", "AuxPolarity=1", "Aux1FlashOnError=1" })
			Assert.Contains("\n" + setting + "\r", device);
		Ui.Reconnect(form);
		// After the reconnect, the five boxes must read back the values entered before Set.
		Assert.Equal(new[] { 70m, 55m, 25m, 15m, 3m }, new[] { "AndonRedHiNumericUpDown", "AndonYellowHiNumericUpDown", "AndonYellowLoNumericUpDown", "AndonRedLoNumericUpDown", "AndonSamplesToSkipnumericUpDown" }.Select(box => Ui.Get<NumericUpDown>(form, box).Value));
		Ui.PutBackAndClose(form);
	}

	/// <summary>
	/// Each row breaks one of the three ordering rules, and the message names the pair that is out
	/// of order. The empty monitor afterwards shows nothing was sent.
	/// </summary>
	[Theory]
	[InlineData(50, 55, 20, 10, "The Red High Value must be greater then the Yellow High Value")]
	[InlineData(60, 20, 25, 10, "The Yellow High Value must be greater then the Yellow Low Value")]
	[InlineData(60, 50, 10, 15, "The Yellow Low Value must be greater then the Red Low Value")]
	public void AndonSetRefusesLimitsOutOfOrder(int redHigh, int yellowHigh, int yellowLow, int redLow, string message)
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		Ui.Get<NumericUpDown>(form, "AndonRedHiNumericUpDown").Value = redHigh;
		Ui.Get<NumericUpDown>(form, "AndonYellowHiNumericUpDown").Value = yellowHigh;
		Ui.Get<NumericUpDown>(form, "AndonYellowLoNumericUpDown").Value = yellowLow;
		Ui.Get<NumericUpDown>(form, "AndonRedLoNumericUpDown").Value = redLow;
		Ui.Tab(form, "AndonTabPage");
		refractometer.ShowSerialMonitorWindow(true);

		Assert.Equal(message, Assert.Single(Ui.Click(form, "buttonSetAndon")));
		Assert.Equal("", Ui.Get<SerialMonitor>(refractometer, "serialMonitor").SerialMonitorTextBox.Text);
		refractometer.ShowSerialMonitorWindow(false);
		form.Close();
	}

	[Fact]
	public void ShiftClickWithAWrongWordGivesUserModeAndAPlainClickOpensNoDialog()
	{
		Form1 form = Ui.MainForm();
		Ui.FactoryMode(form);
		Button factoryMode = Ui.Get<Button>(form, "FactoryModeButton");
		using (Dialogs dialogs = new Dialogs(dialog =>
		{
			((FactoryMode)dialog).FactoryModeTextBox.Text = "wrong";
			Ui.Get<Button>(dialog, "FactoryModeButton").PerformClick();
		}))
		{
			// A plain click opens no dialog and keeps Factory Mode. The click with true opens the
			// FactoryMode dialog, and the wrong word there drops to user mode and hides the
			// factory items.
			Ui.MouseClick(factoryMode, false);
			Assert.Empty(dialogs.Seen);
			Assert.Equal("Factory Mode", factoryMode.Text);
			Ui.MouseClick(factoryMode, true);
			Assert.Equal(new[] { "FactoryMode" }, dialogs.Seen);
		}
		Assert.Equal("User Mode", factoryMode.Text);
		Assert.False(Module1.FactoryModeState);
		Assert.False(Ui.Get<ToolStripMenuItem>(form, "tOffsetToolStripMenuItem").Visible);
		Assert.False(Ui.Get<GroupBox>(form, "CalibrateBox").Visible);
		Assert.DoesNotContain(Ui.Get<TabPage>(form, "MfgTabPage"), Ui.Get<TabControl>(form, "TabControl1").TabPages.Cast<TabPage>());
		form.Close();
	}

	[Fact]
	public void FactoryDialogsWriteTheFactorySettingsAndCancelKeepsThem()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		Ui.FactoryMode(form);
		// Menu gives each item its own Dialogs scope, so every dialog is answered and closed
		// before the next item opens.
		void Menu(string item, Action<Form> answer)
		{
			using (new Dialogs(answer))
				Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
		}
		Menu("tOffsetToolStripMenuItem", dialog =>
		{
			Ui.Get<NumericUpDown>(dialog, "TOffsetNumericUpDown").Value = 1.5m;
			Ui.Get<Button>(dialog, "TOffsetOK").PerformClick();
		});
		Menu("tStabilityToolStripMenuItem", dialog =>
		{
			Ui.Get<CheckBox>(dialog, "checkBoxTStability").Checked = true;
			Ui.Get<Button>(dialog, "TStabilityOK").PerformClick();
		});
		Menu("HiPrecisionToolStripMenuItem", dialog =>
		{
			Ui.Get<CheckBox>(dialog, "checkBoxHiPrecision").Checked = true;
			Ui.Get<Button>(dialog, "HiPrecisionOK").PerformClick();
		});
		Menu("bluetoothToolStripMenuItem", dialog =>
		{
			Ui.Get<CheckBox>(dialog, "checkBoxBluetooth").Checked = true;
			Ui.Get<Button>(dialog, "BluetoothOK").PerformClick();
		});
		// Cancelling the TOffset dialog leaves the earlier 1.5 in place.
		Menu("tOffsetToolStripMenuItem", dialog =>
		{
			Ui.Get<NumericUpDown>(dialog, "TOffsetNumericUpDown").Value = -2m;
			Ui.Get<Button>(dialog, "TOffsetCancel").PerformClick();
		});
		// Ticking TStability is stored as 0.1. The expected block also fixes the order of these
		// lines on the device.
		Assert.Contains("\nTOffset=1.5\r\nTStability=0.1\r\nBluetooth=1\r\nHiPrecision=1\r", Ui.Device(refractometer));
		Ui.PutBackAndClose(form);
	}

	[Fact]
	public void AuxFormShowsTheLimitsDrivesTheOutputsAndSetsTheLimits()
	{
		Form1 form = Ui.MainForm();
		Refractometer refractometer = Ui.Connect(form);
		Ui.FactoryMode(form);
		// These values are captured inside the handler, while the aux dialog is still open.
		decimal shownRedHigh = 0;
		int shownDigits = 0;
		decimal shownMaximum = 0;
		string outputs = null;
		using (new Dialogs(dialog =>
		{
			NumericUpDown aux4L1 = Ui.Get<NumericUpDown>(dialog, "Aux4L1NumericUpDown");
			shownRedHigh = aux4L1.Value;
			shownDigits = aux4L1.DecimalPlaces;
			shownMaximum = aux4L1.Maximum;
			Ui.Get<CheckBox>(dialog, "checkBox1").Checked = true;
			Ui.Get<CheckBox>(dialog, "checkBox3").Checked = true;
			// The device text is taken straight after the two boxes are ticked, so outputs holds
			// the AuxOutput=5 those two ticks produced before Set is pressed.
			outputs = Ui.Device(refractometer);
			Ui.Get<NumericUpDown>(dialog, "Aux1H1NumericUpDown").Value = 12.3m;
			Ui.Get<CheckBox>(dialog, "LowTrueCheckBox").Checked = true;
			Ui.Get<Button>(dialog, "AuxSetButton").PerformClick();
			dialog.Close();
		}))
			Ui.Get<ToolStripMenuItem>(form, "auxToolStripMenuItem").PerformClick();

		// Aux4L1 starts at the red high of 60, with one decimal place and the scale top of 85 as
		// its maximum. Set then writes it unchanged as AuxLimit4L1=60.
		Assert.Equal(60m, shownRedHigh);
		Assert.Equal(1, shownDigits);
		Assert.Equal(85m, shownMaximum);
		Assert.Contains("\nAuxOutput=5\r", outputs);
		string device = Ui.Device(refractometer);
		Assert.Contains("\nAuxLimit1H1=12.3\r", device);
		Assert.Contains("\nAuxLimit4L1=60\r", device);
		Assert.Contains("\nAuxPolarity=1\r", device);

		// With scale 2 active the aux item opens no dialog. Scale 1 is restored before cleanup.
		refractometer.ActiveScale = 2;
		using (Dialogs dialogs = new Dialogs())
		{
			Ui.Get<ToolStripMenuItem>(form, "auxToolStripMenuItem").PerformClick();
			Assert.Empty(dialogs.Seen);
		}
		refractometer.ActiveScale = 1;
		Ui.PutBackAndClose(form);
	}
}
