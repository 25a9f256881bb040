// Stand-in for the inline refractometer (a device, not rebuilt): it reads the instrument's text
// protocol from stdin, answers on stdout, keeps its settings in memory for the run and logs its
// traffic to stderr. The run script puts it behind a pseudo-terminal (socat) as /dev/ttyUSB9.
// DEVICE_SERIAL sets its serial number (else R0001), DEVICE_SAMPLE its sample (else 12.5).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

public static class RefractometerDevice
{
	private const string Version = "1.1.60";

	private static readonly Stream Input = Console.OpenStandardInput();

	private static readonly Stream Output = Console.OpenStandardOutput();

	private static readonly string Serial = Environment.GetEnvironmentVariable("DEVICE_SERIAL") ?? "R0001";

	private static readonly double Sample = double.Parse(Environment.GetEnvironmentVariable("DEVICE_SAMPLE") ?? "12.5", CultureInfo.InvariantCulture);

	private static readonly Dictionary<string, string> Settings = new Dictionary<string, string>();

	public static void Main()
	{
		string defaults = "Offset=0,FluidScaleFactor=1,FluidName=Water,OutputFormat=1,ActiveScale=1,ReadingMode=1,ReadingInterval=1,"
			+ "TOffset=0,TStability=0,Bluetooth=0,HiPrecision=0,AnalogBoard=1,ANalogErrorMode=0,AnalogSerial=0,"
			+ "AnalogCurrentOffset=0,AnalogCurrentScaleFactor=1,AnalogVoltageOffset=0,AnalogVoltageScaleFactor=1,AndonType=1,AndonSamplesToSkip=0";
		foreach (string setting in defaults.Split(','))
			Settings[setting.Split('=')[0]] = setting.Split('=')[1];
		for (int aux = 1; aux <= 5; aux++)
		{
			foreach (string limit in new[] { "H1", "L1", "H2", "L2" })
				Settings["AuxLimit" + aux + limit] = "0";
		}
		// Andon limits: red high, yellow high, yellow low, red low.
		Settings["AuxLimit4L1"] = "60";
		Settings["AuxLimit5L1"] = "50";
		Settings["AuxLimit3H1"] = "20";
		Settings["AuxLimit2H1"] = "10";
		Settings["AuxPolarity"] = "0";
		Settings["Aux1FlashOnError"] = "0";
		for (int scale = 1; scale <= 5; scale++)
		{
			Settings["Scale" + scale + "ID"] = scale == 1 ? "Brix" : "";
			Settings["UOM_RangeLo" + scale] = "0";
			Settings["UOM_RangeHi" + scale] = scale == 1 ? "85" : "0";
		}
		Settings["Accuracy"] = "0.1";
		Settings["C3"] = "0";
		Settings["BaudRate"] = "115200";

		string line;
		while ((line = ReadLine()) != null)
		{
			if (line.Trim() == "")
				continue;
			Console.Error.WriteLine("< " + line);
			string reply;
			try
			{
				reply = Answer(line.Trim());
			}
			catch (Exception ex) when (ex is IndexOutOfRangeException || ex is FormatException || ex is KeyNotFoundException)
			{
				reply = "ERROR";
			}
			if (reply != null)
				Write(reply + "\r\n");
		}
	}

	private static string Answer(string command)
	{
		string[] parts = command.Split(',');
		switch (parts[0].ToUpperInvariant())
		{
			case "*I":
				return "$" + Serial + "," + Version;
			case "*GET":
				return string.Concat(Settings.Select(setting => setting.Key + "=" + setting.Value + "\r\n")) + "$";
			case "*SET":
				foreach (string setting in parts.Skip(1))
					Settings[setting.Substring(0, setting.IndexOf('='))] = setting.Substring(setting.IndexOf('=') + 1);
				return "$";
			case "*BAUD":
				Settings["BaudRate"] = int.Parse(parts[1]).ToString();
				return "$";
			case "*R":
				return Reading() + ",20.0";
			case "*OE":
				Settings["C3"] = Reading();
				return Settings["C3"];
			case "*CAL":
				Settings["CalMode"] = "1";
				return "$";
			case "*AOUT":
				if (parts[1] == "CAL")
					Settings["AnalogCalOutput"] = parts[2];
				else
					Settings["AnalogOutput"] = parts[1];
				return "$";
			case "*AUX":
				Settings["AuxOutput"] = sbyte.Parse(parts[1]).ToString();
				return "$";
			case "*DAT":
				Settings["StoredReadings"] = parts[1] == "CLR" ? "0" : throw new FormatException();
				return "$";
			case "*PH":
				if (parts.Length == 1)
					return "7.00,25.0";
				if (parts[1] != "CAL")
					return "7.00," + double.Parse(parts[1], CultureInfo.InvariantCulture).ToString("0.0", CultureInfo.InvariantCulture);
				Settings["PHCal"] = parts[2];
				return "$";
			case "*RST":
				return "Reset\r\nRefractometer " + Serial + " firmware " + Version + "\r\nScale 1: " + Settings["Scale1ID"] + " " + Settings["UOM_RangeLo1"] + " to " + Settings["UOM_RangeHi1"] + "\r\nReady";
			case "*BIN":
				Write("Ready\r\n");
				LoadScale();
				return null;
			case "*BLE":
				if (parts[1] == "SCAN")
					return "BLE-" + Serial + "," + Serial + "\r\n$";
				if (parts[1] == "CONNECT" && parts[2] == Serial)
					return "$";
				return "ERROR";
			default:
				return "ERROR";
		}
	}

	/// <summary>
	/// Sample × FluidScaleFactor + Offset, with Accuracy's digits.
	/// </summary>
	private static string Reading()
	{
		double reading = Sample * Number("FluidScaleFactor") + Number("Offset");
		string accuracy = Number("Accuracy").ToString("0.##########", CultureInfo.InvariantCulture);
		int digits = accuracy.Contains(".") ? accuracy.Length - accuracy.IndexOf('.') - 1 : 0;
		return reading.ToString("F" + digits, CultureInfo.InvariantCulture);
	}

	private static double Number(string name)
	{
		return double.Parse(Settings[name], CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Binary scale upload: 3 header bytes, acknowledged "!", then 6144 data bytes, acknowledged
	/// "!"; the data's leading ASCII names scale 1. A "*I" instead of the header ends binary mode.
	/// </summary>
	private static void LoadScale()
	{
		byte[] header = ReadBytes(3);
		if (Encoding.ASCII.GetString(header) == "*I\r")
		{
			Console.Error.WriteLine("< *I (binary mode ended)");
			Write(Answer("*I") + "\r\n");
			return;
		}
		Write("!");
		byte[] data = ReadBytes(6144);
		Settings["Scale1ID"] = Encoding.ASCII.GetString(data.TakeWhile(b => b != 0).Take(15).ToArray());
		Console.Error.WriteLine("< 6144 scale bytes: " + Settings["Scale1ID"]);
		Write("!");
	}

	private static string ReadLine()
	{
		StringBuilder line = new StringBuilder();
		int b;
		while ((b = Input.ReadByte()) >= 0)
		{
			if (b == '\r' || b == '\n')
				return line.ToString();
			line.Append((char)b);
		}
		return line.Length > 0 ? line.ToString() : null;
	}

	private static byte[] ReadBytes(int count)
	{
		byte[] bytes = new byte[count];
		for (int read = 0; read < count;)
		{
			int n = Input.Read(bytes, read, count - read);
			if (n <= 0)
				throw new EndOfStreamException();
			read += n;
		}
		return bytes;
	}

	private static void Write(string text)
	{
		Console.Error.WriteLine("> " + text.TrimEnd().Replace("\r\n", " | "));
		byte[] bytes = Encoding.ASCII.GetBytes(text);
		Output.Write(bytes, 0, bytes.Length);
		Output.Flush();
	}
}
