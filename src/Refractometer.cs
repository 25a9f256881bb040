using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using InlineConnect;
using Microsoft.VisualBasic;

/// <summary>
/// The inline refractometer on a serial port: its settings, named on the wire as these members,
/// and the text commands that read and write them.
/// </summary>
public class Refractometer
{
	private static readonly string[] UserParams = { "Offset", "FluidScaleFactor", "FluidName", "OutputFormat", "ActiveScale", "ReadingMode", "ReadingInterval" };

	private static readonly string[] FactoryParams = { "TOffset", "TStability", "Bluetooth", "HiPrecision" };

	private static readonly string[] AuxParams = Enumerable.Range(1, 5).SelectMany(aux => new[] { "H1", "L1", "H2", "L2" }.Select(limit => "AuxLimit" + aux + limit)).Concat(new[] { "AuxPolarity", "Aux1FlashOnError" }).ToArray();

	private static readonly string[] AndonParams = { "AndonType", "AndonSamplesToSkip" };

	private static readonly string[] AnalogBoardParams = { "AnalogBoard", "ANalogErrorMode", "AnalogSerial", "AnalogCurrentOffset", "AnalogCurrentScaleFactor", "AnalogVoltageOffset", "AnalogVoltageScaleFactor" };

	private static readonly string[] Settings = UserParams.Concat(FactoryParams).Concat(AuxParams).Concat(AndonParams).Concat(AnalogBoardParams)
		.Concat(Enumerable.Range(1, 5).SelectMany(scale => new[] { "Scale" + scale + "ID", "UOM_RangeLo" + scale, "UOM_RangeHi" + scale }))
		.Concat(new[] { "Accuracy", "C3", "BaudRate" }).ToArray();

	public SerialPort RefractometerSerialPort = new SerialPort();

	public string COMPort = "";

	public string BaudRate = "115200";

	public string BLE_String = "";

	public string BLE_ID = "";

	public string ConnectionDialog = "";

	public bool Connected;

	public string Serial = "";

	public string Version = "";

	public int MajorRevision;

	public int MinorRevision;

	public int Build;

	public float Offset;

	public float FluidScaleFactor = 1;

	public string FluidName = "";

	public int OutputFormat = 1;

	public int ActiveScale = 1;

	public int ReadingMode = 1;

	public int ReadingInterval = 1;

	public float TOffset;

	public float TStability;

	public bool Bluetooth;

	public bool HiPrecision;

	public int AnalogBoard;

	public bool ANalogErrorMode;

	public uint AnalogSerial;

	public float AnalogCurrentOffset;

	public float AnalogCurrentScaleFactor;

	public float AnalogVoltageOffset;

	public float AnalogVoltageScaleFactor;

	public int AndonType;

	public short AndonSamplesToSkip;

	public float AuxLimit1H1, AuxLimit1L1, AuxLimit1H2, AuxLimit1L2;

	public float AuxLimit2H1, AuxLimit2L1, AuxLimit2H2, AuxLimit2L2;

	public float AuxLimit3H1, AuxLimit3L1, AuxLimit3H2, AuxLimit3L2;

	public float AuxLimit4H1, AuxLimit4L1, AuxLimit4H2, AuxLimit4L2;

	public float AuxLimit5H1, AuxLimit5L1, AuxLimit5H2, AuxLimit5L2;

	public bool AuxPolarity;

	public bool Aux1FlashOnError;

	public string Scale1ID = "", Scale2ID = "", Scale3ID = "", Scale4ID = "", Scale5ID = "";

	public float UOM_RangeLo1, UOM_RangeLo2, UOM_RangeLo3, UOM_RangeLo4, UOM_RangeLo5;

	public float UOM_RangeHi1, UOM_RangeHi2, UOM_RangeHi3, UOM_RangeHi4, UOM_RangeHi5;

	public float Accuracy = 0.1F;

	public float C3;

	/// <summary>
	/// How long ReadString waits for the first byte, and how long the line must stay quiet
	/// before the reply counts as complete.
	/// </summary>
	private const int FirstByteTimeout = 2000;

	private const int QuietTime = 100;

	private SerialMonitor serialMonitor;

	public float Maximum => ActiveScale switch { 2 => UOM_RangeHi2, 3 => UOM_RangeHi3, 4 => UOM_RangeHi4, 5 => UOM_RangeHi5, _ => UOM_RangeHi1 };

	public float Minimum => ActiveScale switch { 2 => UOM_RangeLo2, 3 => UOM_RangeLo3, 4 => UOM_RangeLo4, 5 => UOM_RangeLo5, _ => UOM_RangeLo1 };

	public int AccuracyDigits
	{
		get
		{
			string accuracy = Accuracy.ToString("0.##########", CultureInfo.InvariantCulture);
			return accuracy.Contains(".") ? accuracy.Length - accuracy.IndexOf('.') - 1 : 0;
		}
	}

	public string ResolutionFormat => AccuracyDigits > 0 ? "0." + new string('0', AccuracyDigits) : "0";

	/// <summary>
	/// The value clamped into the active scale's range and rounded to its precision.
	/// </summary>
	public decimal ValidateAux(float value)
	{
		return Math.Round(Convert.ToDecimal(Math.Min(Math.Max(value, Minimum), Maximum)), AccuracyDigits);
	}

	public bool CompareRevisionsGTE(int major, int minor, int build, int major2, int minor2, int build2)
	{
		if (major != major2)
			return major > major2;
		if (minor != minor2)
			return minor > minor2;
		return build >= build2;
	}

	public bool CompareRevisionsLT(int major, int minor, int build, int major2, int minor2, int build2)
	{
		return CompareRevisionsGTE(major, minor, build, major2, minor2, build2) == false;
	}

	/// <summary>
	/// The device name that Windows lists for the port, e.g. "Silicon Labs CP2102 USB to UART
	/// Bridge Controller (COM3)", else the port itself.
	/// </summary>
	public string GetPortName(string port)
	{
		SelectQuery query = new SelectQuery("Win32_PnPEntity");
		query.Condition = "Caption LIKE '%(" + port + ")%'";
		foreach (ManagementObject device in new ManagementObjectSearcher(query).Get())
		{
			string caption = (string)device["Caption"];
			if (caption.EndsWith("(" + port + ")") == true)
				return caption;
		}
		return port;
	}

	/// <summary>
	/// The port inside the last parentheses of a name from GetPortName, else the name itself.
	/// </summary>
	public string GetPortNumber(string name)
	{
		int left = name.LastIndexOf('(');
		int right = name.LastIndexOf(')');
		if (left >= 0 && right > left)
			return name.Substring(left + 1, right - left - 1);
		return name;
	}

	public void Copy(Refractometer source)
	{
		foreach (string name in Settings)
		{
			FieldInfo field = GetType().GetField(name);
			field.SetValue(this, field.GetValue(source));
		}
	}

	/// <summary>
	/// Opens the port, links through the Bluetooth adapter when a device was chosen, identifies the
	/// instrument and reads its settings. Each step goes into ConnectionDialog.
	/// </summary>
	public bool Connect()
	{
		ConnectionDialog = "Connecting to " + COMPort + " at " + BaudRate + " baud\r\n";
		try
		{
			Open();
			ConnectionDialog += "Port opened\r\n";
			if ("" != BLE_String)
				ConnectionDialog += "Bluetooth link to " + BLE_ID + ": " + Command("*BLE,CONNECT," + BLE_String).Trim() + "\r\n";
			string identity = Command("*I").Trim();
			ConnectionDialog += "Identify: " + identity + "\r\n";
			if (identity.StartsWith("$") == false)
				throw new IOException("No refractometer answered on " + COMPort);
			string[] fields = identity.Substring(1).Split(',');
			Serial = fields[0];
			Version = fields.Length > 1 ? fields[1] : "";
			string[] revision = Version.Split('.');
			int.TryParse(revision[0], out MajorRevision);
			int.TryParse(revision.ElementAtOrDefault(1), out MinorRevision);
			int.TryParse(revision.ElementAtOrDefault(2), out Build);
			ReadScalesAndParams();
			ConnectionDialog += "Settings read\r\n";
			Connected = true;
		}
		catch (Exception ex)
		{
			ConnectionDialog += "Failed: " + ex.Message + "\r\n";
			Disconnect();
		}
		return Connected;
	}

	/// <summary>
	/// Opens COMPort at BaudRate unless the port is open already.
	/// </summary>
	public void Open()
	{
		if (RefractometerSerialPort.IsOpen == true)
			return;
		RefractometerSerialPort.PortName = COMPort;
		RefractometerSerialPort.BaudRate = Convert.ToInt32(BaudRate);
		RefractometerSerialPort.ReadTimeout = 5000;
		RefractometerSerialPort.Open();
	}

	public void Disconnect()
	{
		if (RefractometerSerialPort.IsOpen == true)
			RefractometerSerialPort.Close();
		Connected = false;
	}

	public void SendString(string text)
	{
		if (RefractometerSerialPort.IsOpen == false)
			return;
		RefractometerSerialPort.Write(text + "\r");
		ShowInSerialMonitor(text.Trim());
	}

	/// <summary>
	/// Waits up to FirstByteTimeout for the first byte, then reads until the line stays quiet, and
	/// returns everything read.
	/// </summary>
	public string ReadString()
	{
		if (RefractometerSerialPort.IsOpen == false)
			return "";
		string text = "";
		DateTime end = DateTime.Now.AddMilliseconds(FirstByteTimeout);
		while (RefractometerSerialPort.BytesToRead == 0 && DateTime.Now < end)
			Thread.Sleep(10);
		while (RefractometerSerialPort.BytesToRead > 0)
		{
			text += RefractometerSerialPort.ReadExisting();
			Thread.Sleep(QuietTime);
		}
		ShowInSerialMonitor(text.Trim());
		return text;
	}

	public void FlushInBuffer()
	{
		if (RefractometerSerialPort.IsOpen == true)
			RefractometerSerialPort.DiscardInBuffer();
	}

	private string Command(string command)
	{
		SendString(command);
		return ReadString();
	}

	/// <summary>
	/// Sends the named settings in one *SET; bools go as 1 or 0.
	/// </summary>
	private void SetParams(string[] names)
	{
		string command = "*SET";
		foreach (string name in names)
		{
			object value = GetType().GetField(name).GetValue(this);
			command += "," + name + "=" + (value is bool on ? (on ? "1" : "0") : Convert.ToString(value, CultureInfo.InvariantCulture));
		}
		Command(command);
	}

	/// <summary>
	/// Reads every setting that the instrument reports as Name=Value.
	/// </summary>
	public void ReadScalesAndParams()
	{
		foreach (string line in Command("*GET").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
		{
			int equals = line.IndexOf('=');
			if (equals < 0 || Settings.Contains(line.Substring(0, equals)) == false)
				continue;
			FieldInfo field = GetType().GetField(line.Substring(0, equals));
			string value = line.Substring(equals + 1);
			field.SetValue(this, field.FieldType == typeof(bool) ? value == "1" : Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
		}
	}

	public void WriteUserParams(bool bReload)
	{
		SetParams(UserParams);
		if (bReload == true)
			ReadScalesAndParams();
	}

	public void WriteFactoryParams()
	{
		SetParams(FactoryParams);
	}

	public void SetAuxParms()
	{
		SetParams(AuxParams);
	}

	public void SetAndonParms()
	{
		SetParams(AndonParams);
	}

	public void SetAnalogBoardParams()
	{
		SetParams(AnalogBoardParams);
	}

	public void SetAnalogBoardUserParams()
	{
		SetParams(new[] { "AnalogBoard", "ANalogErrorMode" });
	}

	public void SetBaud(int rate)
	{
		Command("*BAUD," + rate);
		if (RefractometerSerialPort.IsOpen == true)
			RefractometerSerialPort.BaudRate = rate;
		BaudRate = rate.ToString();
	}

	public void SetCalMode()
	{
		Command("*CAL");
	}

	public void SetAnalogCalOutput(bool high)
	{
		Command(high == true ? "*AOUT,CAL,HIGH" : "*AOUT,CAL,LOW");
	}

	public void SetAnalogOutput(bool high)
	{
		Command(high == true ? "*AOUT,HIGH" : "*AOUT,LOW");
	}

	public void SetAuxOutput(sbyte mask)
	{
		Command("*AUX," + mask);
	}

	/// <summary>
	/// Takes the current reading as original extract; true when the instrument answered a value,
	/// which is then kept in C3.
	/// </summary>
	public bool SetC3()
	{
		if (float.TryParse(Command("*OE").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out float value) == false)
			return false;
		C3 = value;
		return true;
	}

	public void ShowSerialMonitorWindow(bool show)
	{
		if (show == true)
		{
			if (serialMonitor == null || serialMonitor.IsDisposed == true)
				serialMonitor = new SerialMonitor();
			serialMonitor.Show();
		}
		else if (serialMonitor != null)
		{
			serialMonitor.Hide();
		}
	}

	private void ShowInSerialMonitor(string line)
	{
		if (serialMonitor != null && serialMonitor.Visible == true && "" != line)
			serialMonitor.SerialMonitorTextBox.AppendText(line + "\r\n");
	}

	/// <summary>
	/// Asks for a command, sends it while Progress shows, and shows the instrument's reply.
	/// </summary>
	public void SendACommandWindow()
	{
		string command = Interaction.InputBox("Command to send:", "Send a Command", "");
		if ("" == command)
			return;
		Progress progress = new Progress();
		progress.Show();
		progress.Update();
		string reply = Command(command);
		progress.Close();
		MessageBox.Show(reply, "Refractometer Reply");
	}
}
