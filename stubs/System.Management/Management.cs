// Stand-in for the .NET Framework's WMI classes (System.Management), which Mono does not implement.
// It answers the two classes that InlineConnect asks for from this machine:
//   Win32_SystemDriver: one object per driver folder under /sys/bus/*/drivers/ (Name).
//   Win32_PnPEntity: one object per link in /dev/serial/by-id/ (Caption, e.g.
//   "Silicon Labs CP2102 USB to UART Bridge Controller (/dev/ttyUSB9)").
// Conditions understood: Name = 'x' and Caption LIKE '%x%'.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management;

public class SelectQuery
{
	public SelectQuery(string className)
	{
		ClassName = className;
	}

	public string ClassName { get; set; }

	public string Condition { get; set; }
}

public class ManagementBaseObject
{
	private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

	public object this[string propertyName]
	{
		// A property that was never set gives null in this stub, unlike System.Management, which
		// throws a ManagementException for a property it doesn't find.
		get { return properties.TryGetValue(propertyName, out object value) ? value : null; }
		internal set { properties[propertyName] = value; }
	}
}

public class ManagementObject : ManagementBaseObject
{
}

public class ManagementObjectCollection : IEnumerable
{
	private readonly List<ManagementObject> objects;

	internal ManagementObjectCollection(List<ManagementObject> objects)
	{
		this.objects = objects;
	}

	public int Count => objects.Count;

	public IEnumerator GetEnumerator() => objects.GetEnumerator();
}

public class ManagementObjectSearcher
{
	private readonly SelectQuery query;

	public ManagementObjectSearcher(SelectQuery query)
	{
		this.query = query;
	}

	public ManagementObjectCollection Get()
	{
		List<ManagementObject> found = new List<ManagementObject>();
		if (string.Equals(query.ClassName, "Win32_SystemDriver", StringComparison.OrdinalIgnoreCase) && Directory.Exists("/sys/bus"))
		{
			foreach (string drivers in Directory.GetDirectories("/sys/bus").Select(bus => Path.Combine(bus, "drivers")).Where(Directory.Exists))
			{
				foreach (string driver in Directory.GetDirectories(drivers))
				{
					ManagementObject item = new ManagementObject();
					item["Name"] = Path.GetFileName(driver);
					found.Add(item);
				}
			}
		}
		else if (string.Equals(query.ClassName, "Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) && Directory.Exists("/dev/serial/by-id"))
		{
			foreach (string link in Directory.GetFiles("/dev/serial/by-id"))
			{
				string name = Path.GetFileName(link);
				if (name.StartsWith("usb-"))
					name = name.Substring(4);
				if (name.Contains("-if"))
					name = name.Substring(0, name.IndexOf("-if"));
				if (name.Contains("_"))
					name = name.Substring(0, name.LastIndexOf('_'));
				ManagementObject item = new ManagementObject();
				item["Caption"] = name.Replace('_', ' ') + " (" + LinkTarget(link) + ")";
				found.Add(item);
			}
		}
		return new ManagementObjectCollection(found.Where(Matches).ToList());
	}

	private bool Matches(ManagementObject item)
	{
		if (string.IsNullOrEmpty(query.Condition))
			return true;
		// Only one comparison is understood. A condition using AND or OR throws ArgumentException
		// here, while WMI's WQL accepts such conditions.
		Match condition = Regex.Match(query.Condition, @"^\s*(\w+)\s*(=|LIKE)\s*'(.*)'\s*$", RegexOptions.IgnoreCase);
		if (!condition.Success)
			throw new ArgumentException("Invalid query: " + query.Condition);
		string value = item[condition.Groups[1].Value] as string;
		if (value == null)
			return false;
		if (condition.Groups[2].Value == "=")
			return string.Equals(value, condition.Groups[3].Value, StringComparison.OrdinalIgnoreCase);
		// LIKE drops '%' only at the ends and then tests containment, so 'abc%' matches anywhere.
		// The WQL wildcards '_' and '[]' are taken literally, unlike in WMI.
		return value.IndexOf(condition.Groups[3].Value.Trim('%'), StringComparison.OrdinalIgnoreCase) >= 0;
	}

	[DllImport("libc", SetLastError = true)]
	private static extern int readlink(string path, byte[] buffer, int size);

	private static string LinkTarget(string link)
	{
		byte[] buffer = new byte[4096];
		int length = readlink(link, buffer, buffer.Length);
		if (length <= 0)
			return link;
		return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(link), Encoding.UTF8.GetString(buffer, 0, length)));
	}
}
