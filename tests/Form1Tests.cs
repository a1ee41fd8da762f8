/*
 * Tests Form1 through reflection by setting USBHID_DEVICE, showing the form, invoking its private
 * timer and button handlers, and reading its private LED arrays. Console.Out is swapped for a
 * StringWriter for each test instance and restored in Dispose. Each board report appears there as
 * one line.
 */
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace WindowsApplication1.Tests
{
	// Drives the real Form1 with the USBHID stand-in board; what the board got is read from standard output.
	public class Form1Tests : IDisposable
	{
		private StringWriter BoardOutput = new StringWriter();

		/// <summary>
		/// Captured by the field initializer, which runs before the constructor body redirects
		/// output, so Dispose can restore the real console.
		/// </summary>
		private TextWriter ConsoleOutput = Console.Out;

		private Form1 Form;

		public Form1Tests()
		{
			Console.SetOut(BoardOutput);
		}

		public void Dispose()
		{
			Console.SetOut(ConsoleOutput);
			// Cleared so that the next test has no board unless it sets one.
			Environment.SetEnvironmentVariable("USBHID_DEVICE", null);
			if (Form != null)
			{
				Form.Dispose();
			}
		}

		private void Start(string device)
		{
			Environment.SetEnvironmentVariable("USBHID_DEVICE", device);
			Form = new Form1();
			Form.Show();
		}

		private void Call(string handler)
		{
			// A misspelled handler name makes GetMethod return null, so the Invoke call throws.
			typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { Form, EventArgs.Empty });
		}

		private OvalShape[] Leds(string name)
		{
			return (OvalShape[])typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
		}

		private string[] Tick()
		{
			BoardOutput.GetStringBuilder().Clear();
			Call("Timer1_Tick");
			return Reports();
		}

		private string[] Reports()
		{
			// Empty entries are dropped, so an empty buffer gives an empty array.
			return BoardOutput.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
		}

		private static string Report(int data, int report)
		{
			return string.Format("HID report: {0:X2} {1:X2} 00 00 00 00 00 00", data, report);
		}

		[Fact]
		public void StartWithBoardLightsAllLedsDarkAndClearsBoard()
		{
			Start("6789:1234");
			Assert.StartsWith("Current Time：", Form.Controls["Label1"].Text);
			Assert.Matches(@"\d\d:\d\d:\d\d$", Form.Controls["Label1"].Text);
			Assert.All(Leds("RLed"), led => Assert.Equal(Tuple.Create(BackStyle.Opaque, Color.DarkRed), Tuple.Create(led.BackStyle, led.BackColor)));
			Assert.All(Leds("GLed"), led => Assert.Equal(Tuple.Create(BackStyle.Opaque, Color.DarkGreen), Tuple.Create(led.BackStyle, led.BackColor)));
			// A present board gets the two zero-data reports at start, before any tick.
			Assert.Equal(new[] { Report(0, 0x20), Report(0, 0x30) }, Reports());
		}

		[Theory]
		[InlineData(null)]
		[InlineData("1234:6789")]
		public void WithoutTheBoardLedsStayTransparent(string device)
		{
			Start(device);
			Tick();
			Assert.All(Leds("RLed").Concat(Leds("GLed")), led => Assert.Equal(BackStyle.Transparent, led.BackStyle));
			Assert.Equal("", BoardOutput.ToString());
		}

		[Fact]
		public void BoardUnpluggedAndPluggedAgainIsSeenOnTheNextTick()
		{
			Start("6789:1234");
			Environment.SetEnvironmentVariable("USBHID_DEVICE", null);
			Assert.Empty(Tick());
			Assert.All(Leds("RLed").Concat(Leds("GLed")), led => Assert.Equal(BackStyle.Transparent, led.BackStyle));
			Environment.SetEnvironmentVariable("USBHID_DEVICE", "6789:1234");
			Assert.Equal(new[] { Report(0, 0x20), Report(0, 0x30) }, Tick());
			Assert.All(Leds("RLed"), led => Assert.Equal(Tuple.Create(BackStyle.Opaque, Color.DarkRed), Tuple.Create(led.BackStyle, led.BackColor)));
		}

		[Fact]
		public void RedLedLightsEachRedLedInTurn()
		{
			Start("6789:1234");
			Call("Button2_Click");
			for (int n = 0; n <= 7; n++)
			{
				// Each tick repeats the two zero reports, then sends 1 << n with both report
				// values; for n = 3 the data byte prints as 08.
				Assert.Equal(new[] { Report(0, 0x20), Report(0, 0x30), Report(1 << n, 0x20), Report(1 << n, 0x30) }, Tick());
				OvalShape[] rLed = Leds("RLed");
				for (int i = 0; i <= 7; i++)
				{
					Assert.Equal(i == n ? Color.Red : Color.DarkRed, rLed[i].BackColor);
				}
			}
			// The ninth tick sends only the zero reports, and every red LED is dark again.
			Assert.Equal(2, Tick().Length);
			Assert.All(Leds("RLed"), led => Assert.Equal(Color.DarkRed, led.BackColor));
		}

		[Fact]
		public void GreenLedRunsTheGreenPatterns()
		{
			Start("6789:1234");
			byte[] gData = (byte[])typeof(Form1).GetField("GData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
			Call("Button1_Click");
			for (int n = 0; n <= 6; n++)
			{
				// LED i is lit when bit i of gData[n] is 1, so a byte of 0x05 lights LEDs 0 and 2.
				Assert.Equal(new[] { Report(0, 0x20), Report(0, 0x30), Report(gData[n], 0x10) }, Tick());
				OvalShape[] gLed = Leds("GLed");
				for (int i = 0; i <= 7; i++)
				{
					Assert.Equal((gData[n] >> i & 1) == 1 ? Color.YellowGreen : Color.DarkGreen, gLed[i].BackColor);
				}
			}
			Assert.Equal(2, Tick().Length);
			Assert.All(Leds("GLed"), led => Assert.Equal(Color.DarkGreen, led.BackColor));
		}

		[Fact]
		public void ExitClosesTheWindow()
		{
			Start("6789:1234");
			Call("Button3_Click");
			Assert.True(Form.IsDisposed);
		}
	}
}
