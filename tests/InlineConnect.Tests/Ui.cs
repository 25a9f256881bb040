using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InlineConnect.Tests;

/// <summary>
/// Answers the modal dialogs and message boxes that the program opens: a WinForms timer looks at
/// Application.OpenForms, records each modal form's message (or title), and runs the next queued
/// answer on it; a dialog with no answer queued is closed, so no test hangs.
/// </summary>
public sealed class Dialogs : IDisposable
{
	public readonly List<string> Seen = new List<string>();

	private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();

	private readonly HashSet<Form> answered = new HashSet<Form>();

	private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

	public Dialogs(params Action<Form>[] answers)
	{
		foreach (Action<Form> answer in answers)
			this.answers.Enqueue(answer);
		timer.Tick += (sender, e) =>
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible && answered.Add(form)).ToList())
			{
				FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				Seen.Add(message != null ? (string)message.GetValue(form) : form.Text);
				// Answered after the tick, so that a dialog the answer opens gets a tick of its own.
				Action<Form> answer = this.answers.Count > 0 ? this.answers.Dequeue() : shown => shown.Close();
				form.BeginInvoke(answer, form);
			}
		};
		timer.Start();
	}

	/// <summary>
	/// An answer that clicks the button with this text.
	/// </summary>
	public static Action<Form> Click(string text) => form => Ui.Find<Button>(form, button => button.Text == text).PerformClick();

	public void Dispose()
	{
		timer.Dispose();
	}
}

public static class Ui
{
	public static readonly string Port = Environment.GetEnvironmentVariable("REFRACTOMETER_PORT") ?? "/dev/ttyUSB9";

	public static T Get<T>(object target, string name)
	{
		return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
	}

	public static object Call(object target, string name, params object[] arguments)
	{
		return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, arguments);
	}

	public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
	{
		foreach (Control control in parent.Controls)
		{
			if (control is T found && match(found))
				return found;
			T inner = Find(control, match);
			if (inner != null)
				return inner;
		}
		return null;
	}

	/// <summary>
	/// Form1 as Main builds it, shown, with the refractometer stand-in's port chosen on the
	/// Advanced tab.
	/// </summary>
	public static Form1 MainForm(string port = null)
	{
		Form1 form = new Form1();
		form.Show();
		Tab(form, "AdvancedTabPage");
		ComboBox ports = Get<ComboBox>(form, "COMPortBox");
		ports.SelectedItem = ports.Items.Cast<string>().FirstOrDefault(name => name.EndsWith("(" + (port ?? Port) + ")") || name == (port ?? Port));
		Application.DoEvents();
		return form;
	}

	public static void Tab(Form1 form, string page)
	{
		Get<TabControl>(form, "TabControl1").SelectedTab = Get<TabPage>(form, page);
	}

	/// <summary>
	/// Connects the form through its Connect button.
	/// </summary>
	public static Refractometer Connect(Form1 form)
	{
		Click(form, "ConnectDisconnectButton");
		Assert.Equal("Disconnect", Get<Button>(form, "ConnectDisconnectButton").Text);
		Refractometer refractometer = Get<Refractometer>(form, "RefractometerUI");
		if (defaults == null)
		{
			defaults = new Refractometer();
			defaults.Copy(refractometer);
		}
		return refractometer;
	}

	/// <summary>
	/// The stand-in's settings as the run's first connect found them.
	/// </summary>
	private static Refractometer defaults;

	/// <summary>
	/// Disconnects and connects again, so that the form shows what the instrument kept.
	/// </summary>
	public static void Reconnect(Form1 form)
	{
		Click(form, "ConnectDisconnectButton");
		Connect(form);
	}

	/// <summary>
	/// What the instrument reports to *GET, including what the output commands set.
	/// </summary>
	public static string Device(Refractometer refractometer)
	{
		refractometer.SendString("*GET");
		return refractometer.ReadString();
	}

	/// <summary>
	/// Puts the stand-in's defaults back on the instrument and closes the form, so that the next
	/// test finds them.
	/// </summary>
	public static void PutBackAndClose(Form1 form)
	{
		Refractometer refractometer = Get<Refractometer>(form, "RefractometerUI");
		refractometer.Copy(defaults);
		refractometer.WriteUserParams(false);
		refractometer.WriteFactoryParams();
		refractometer.SetAuxParms();
		refractometer.SetAndonParms();
		refractometer.SetAnalogBoardParams();
		form.Close();
	}

	/// <summary>
	/// What the factory password's passing branch sets; the password itself is never typed.
	/// </summary>
	public static void FactoryMode(Form1 form)
	{
		foreach (string item in new[] { "tOffsetToolStripMenuItem", "tStabilityToolStripMenuItem", "HiPrecisionToolStripMenuItem", "auxToolStripMenuItem", "bluetoothToolStripMenuItem", "Monitor", "communicationsTestToolStripMenuItem", "logDataToolStripMenuItem" })
			Get<ToolStripMenuItem>(form, item).Visible = Get<ToolStripMenuItem>(form, item).Enabled = true;
		Get<GroupBox>(form, "CalibrateBox").Visible = Get<GroupBox>(form, "CalculationsBox").Visible = true;
		Get<Button>(form, "FactoryModeButton").Text = "Factory Mode";
		Module1.FactoryModeState = true;
	}

	/// <summary>
	/// A real mouse click on the control, with or without Shift held, through the X server.
	/// </summary>
	public static void MouseClick(Control control, bool shift)
	{
		System.Drawing.Point centre = control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2));
		Process xdotool = Process.Start("xdotool", "mousemove " + centre.X + " " + centre.Y + " sleep 0.2" + (shift ? " keydown shift click 1 keyup shift" : " click 1"));
		for (int pumped = 0; pumped < 100 && (xdotool.HasExited == false || pumped < 50); pumped++)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	/// <summary>
	/// Clicks a button of the form, answering the dialogs it opens; returns what they said.
	/// </summary>
	public static List<string> Click(Form form, string button, params Action<Form>[] answers)
	{
		using (Dialogs dialogs = new Dialogs(answers))
		{
			Get<Button>(form, button).PerformClick();
			return dialogs.Seen;
		}
	}
}

/// <summary>
/// A serial port with nothing behind it: a pseudo-terminal linked as /dev/ttyUSB8 that never
/// answers.
/// </summary>
public sealed class SilentPort : IDisposable
{
	public const string Name = "/dev/ttyUSB8";

	private readonly Process socat = Process.Start("socat", "pty,link=" + Name + ",raw,echo=0 EXEC:\"sleep 300\"");

	public SilentPort()
	{
		for (int wait = 0; wait < 50 && File.Exists(Name) == false; wait++)
			Thread.Sleep(100);
	}

	public void Dispose()
	{
		socat.Kill();
		socat.WaitForExit();
		File.Delete(Name);
	}
}
