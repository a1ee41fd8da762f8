// Stand-in for the USBHID library and its USB HID LED board, which are not to be had here.
// The board counts as plugged in when the environment variable USBHID_DEVICE holds its VID:PID in hex,
// such as 6789:1234; it shows each report that it gets as one line on standard output.
using System;
using System.Globalization;
using System.Text;

namespace USBHID
{
	public class HID
	{
		public bool OpenHIDDevice(ref object pid, ref object vid)
		{
			string device = Environment.GetEnvironmentVariable("USBHID_DEVICE");
			if (device == null)
			{
				return false;
			}
			string[] parts = device.Split(':');
			int boardVid;
			int boardPid;
			return parts.Length == 2
				&& int.TryParse(parts[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out boardVid)
				&& int.TryParse(parts[1], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out boardPid)
				&& boardVid == Convert.ToInt32(vid)
				&& boardPid == Convert.ToInt32(pid);
		}

		public void HIDSetReport(ref Array data)
		{
			StringBuilder line = new StringBuilder("HID report:");
			foreach (byte b in data)
			{
				line.Append(' ').Append(b.ToString("X2"));
			}
			Console.WriteLine(line.ToString());
		}
	}
}
