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
		TabControl tabs = Get<TabControl>(form, "TabControl1");
		tabs.SelectedTab = Get<TabPage>(form, "AdvancedTabPage");
		ComboBox ports = Get<ComboBox>(form, "COMPortBox");
		ports.SelectedItem = ports.Items.Cast<string>().FirstOrDefault(name => name.EndsWith("(" + (port ?? Port) + ")") || name == (port ?? Port));
		Application.DoEvents();
		return form;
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
