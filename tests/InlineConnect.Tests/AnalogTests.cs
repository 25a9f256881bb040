/*
 * Drives the analog-output tab against a connected refractometer and checks which setting lines
 * the instrument holds afterwards. Every test starts from AnalogTab, which connects, switches to
 * factory mode and then selects the tab, in that order. Tests that send stored settings end with
 * PutBackAndClose. Tests that only calculate or check a message just close the form. The Calculate
 * cases round the boxes before comparing them, which pins offsets to six decimal places and scale
 * factors to four.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace InlineConnect.Tests;

public class AnalogTests
{
	/// <summary>
	/// Hands back the refractometer from the connect step through the out parameter, so tests can
	/// change its fields directly or inspect what it holds.
	/// </summary>
	private static Form1 AnalogTab(out Refractometer refractometer)
	{
		Form1 form = Ui.MainForm();
		refractometer = Ui.Connect(form);
		Ui.FactoryMode(form);
		Ui.Tab(form, "AnalogTabPage");
		return form;
	}

	[Fact]
	public void ApplySendsTheBoardSettingsAndFactors()
	{
		Form1 form = AnalogTab(out Refractometer refractometer);
		// All five boxes are set before Apply, so the expected block can list every value in one
		// fixed order: board, error mode, serial, current offset and scale, then voltage offset
		// and scale.
		Ui.Get<NumericUpDown>(form, "AnalogSerialNumberNumericUpDown").Value = 1234;
		Ui.Get<NumericUpDown>(form, "CurrentOffsetNumericUpDown").Value = 0.01m;
		Ui.Get<NumericUpDown>(form, "CurrentScaleFactorNumericUpDown").Value = 1.2m;
		Ui.Get<NumericUpDown>(form, "VoltageOffsetNumericUpDown").Value = 0.02m;
		Ui.Get<NumericUpDown>(form, "VoltageScaleFactorNumericUpDown").Value = 0.9m;

		Ui.Click(form, "ApplyButton");
		// The expected text opens with a newline and ends with a carriage return, so each key has
		// to match a whole line. AnalogBoard=1 comes from the connected state, because this test
		// never sets the board.
		Assert.Contains("\nAnalogBoard=1\r\nANalogErrorMode=0\r\nAnalogSerial=1234\r\nAnalogCurrentOffset=0.01\r\nAnalogCurrentScaleFactor=1.2\r\nAnalogVoltageOffset=0.02\r\nAnalogVoltageScaleFactor=0.9\r", Ui.Device(refractometer));
		Ui.PutBackAndClose(form);
	}

	[Fact]
	public void ApplyWithNoBoardTakesNoFormValues()
	{
		Form1 form = AnalogTab(out Refractometer refractometer);
		// Board 0 is written to the instrument and the form reconnects. The form therefore reads
		// the no-board state before the serial box gets its new value.
		refractometer.AnalogBoard = 0;
		refractometer.SetAnalogBoardUserParams();
		Ui.Reconnect(form);
		Ui.Get<NumericUpDown>(form, "AnalogSerialNumberNumericUpDown").Value = 1234;

		Ui.Click(form, "ApplyButton");
		// With board 0 the serial goes out as 0 although the box holds 1234, so Apply takes no
		// form values in this case.
		Assert.Contains("\nAnalogBoard=0\r\nANalogErrorMode=0\r\nAnalogSerial=0\r", Ui.Device(refractometer));
		Ui.PutBackAndClose(form);
	}

	[Fact]
	public void ModeAndErrorModeAreSentAtOnce()
	{
		Form1 form = AnalogTab(out Refractometer refractometer);
		// The radio button alone sends AnalogBoard=2, with no Apply click, and it stays checked
		// afterwards.
		Ui.Get<RadioButton>(form, "AnalogVRadioButton").PerformClick();
		Assert.Contains("\nAnalogBoard=2\r", Ui.Device(refractometer));
		Assert.True(Ui.Get<RadioButton>(form, "AnalogVRadioButton").Checked);

		CheckBox errorMode = Ui.Get<CheckBox>(form, "checkBoxANalogErrorMode");
		// Setting Checked in code is enough for ANalogErrorMode=1 to reach the instrument at once,
		// and the box must still be enabled afterwards.
		errorMode.Checked = true;
		Assert.Contains("\nANalogErrorMode=1\r", Ui.Device(refractometer));
		Assert.True(errorMode.Enabled);
		Ui.PutBackAndClose(form);
	}

	[Fact]
	public void CalibrateModeAndOutputsSendTheirCommands()
	{
		Form1 form = AnalogTab(out Refractometer refractometer);
		ToolStripMenuItem calibrateMode = Ui.Get<ToolStripMenuItem>(form, "analogBoardCalibrateModeToolStripMenuItem");
		// The calibrate item becomes checked and sends CalMode=1. Each following menu item and
		// button is then matched to its own output line.
		calibrateMode.PerformClick();
		Assert.True(calibrateMode.Checked);
		Assert.Contains("\nCalMode=1\r", Ui.Device(refractometer));
		Ui.Get<ToolStripMenuItem>(form, "analogBoardCalHighToolStripMenuItem").PerformClick();
		Assert.Contains("\nAnalogCalOutput=HIGH\r", Ui.Device(refractometer));
		Ui.Get<ToolStripMenuItem>(form, "analogBoardCalLowToolStripMenuItem").PerformClick();
		Assert.Contains("\nAnalogCalOutput=LOW\r", Ui.Device(refractometer));
		Ui.Click(form, "HighButton");
		Assert.Contains("\nAnalogOutput=HIGH\r", Ui.Device(refractometer));
		Ui.Click(form, "LowButton");
		Assert.Contains("\nAnalogOutput=LOW\r", Ui.Device(refractometer));
		form.Close();
	}

	/// <summary>
	/// The rows cover current mode over a wide span, voltage mode (selected before the readings are
	/// entered) and current mode over a narrow 4.0 to 4.5 span. Per the test name, the results are
	/// the clamped values.
	/// </summary>
	[Theory]
	[InlineData(false, 4.2, 19.8, 0.32767, 0.6154)]
	[InlineData(true, 1.0, 7.0, 0.065535, 1.0)]
	[InlineData(false, 4.0, 4.5, -0.32768, 3.2767)]
	public void CalculateFillsTheClampedOffsetAndScaleFactor(bool voltage, decimal low, decimal high, decimal offset, decimal scaleFactor)
	{
		Form1 form = AnalogTab(out Refractometer refractometer);
		if (voltage)
			Ui.Get<RadioButton>(form, "AnalogVRadioButton").PerformClick();
		Ui.Get<NumericUpDown>(form, "LowReadingNumericUpDown").Value = low;
		Ui.Get<NumericUpDown>(form, "HighReadingNumericUpDown").Value = high;

		Ui.Click(form, "CalculateButton");
		// The mode decides which pair of boxes is checked: voltage reads the Voltage boxes and
		// current reads the Current ones.
		string boxes = voltage ? "Voltage" : "Current";
		Assert.Equal(offset, Math.Round(Ui.Get<NumericUpDown>(form, boxes + "OffsetNumericUpDown").Value, 6));
		Assert.Equal(scaleFactor, Math.Round(Ui.Get<NumericUpDown>(form, boxes + "ScaleFactorNumericUpDown").Value, 4));
		Ui.PutBackAndClose(form);
	}

	[Fact]
	public void CalculateWithEqualReadingsSaysSoAndLeavesTheBoxes()
	{
		Form1 form = AnalogTab(out Refractometer refractometer);
		// The readings are left untouched here, so they are equal. Exactly one message appears,
		// and the current boxes keep 0 and 1.
		Assert.Equal("The high and low readings must differ.", Assert.Single(Ui.Click(form, "CalculateButton")));
		Assert.Equal(0m, Ui.Get<NumericUpDown>(form, "CurrentOffsetNumericUpDown").Value);
		Assert.Equal(1m, Ui.Get<NumericUpDown>(form, "CurrentScaleFactorNumericUpDown").Value);
		form.Close();
	}

	[Fact]
	public void CalculateWithNoBoardLeavesTheBoxes()
	{
		Form1 form = AnalogTab(out Refractometer refractometer);
		// The board is zeroed only on the object, not sent to the instrument. With the same
		// readings as the first Calculate row, the boxes still stay at 0 and 1.
		refractometer.AnalogBoard = 0;
		Ui.Get<NumericUpDown>(form, "LowReadingNumericUpDown").Value = 4.2m;
		Ui.Get<NumericUpDown>(form, "HighReadingNumericUpDown").Value = 19.8m;

		Ui.Click(form, "CalculateButton");
		Assert.Equal(0m, Ui.Get<NumericUpDown>(form, "CurrentOffsetNumericUpDown").Value);
		Assert.Equal(1m, Ui.Get<NumericUpDown>(form, "CurrentScaleFactorNumericUpDown").Value);
		form.Close();
	}
}
