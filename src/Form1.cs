using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WindowsApplication1
{
	[DesignerGenerated]
	public class Form1 : Form
	{
		private IContainer components;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("Button2")]
		private Button _Button2;

		[AccessedThroughProperty("Button3")]
		private Button _Button3;

		[AccessedThroughProperty("ShapeContainer1")]
		private ShapeContainer _ShapeContainer1;

		[AccessedThroughProperty("OvalShape1")]
		private OvalShape _OvalShape1;

		[AccessedThroughProperty("OvalShape16")]
		private OvalShape _OvalShape16;

		[AccessedThroughProperty("OvalShape15")]
		private OvalShape _OvalShape15;

		[AccessedThroughProperty("OvalShape14")]
		private OvalShape _OvalShape14;

		[AccessedThroughProperty("OvalShape13")]
		private OvalShape _OvalShape13;

		[AccessedThroughProperty("OvalShape12")]
		private OvalShape _OvalShape12;

		[AccessedThroughProperty("OvalShape11")]
		private OvalShape _OvalShape11;

		[AccessedThroughProperty("OvalShape10")]
		private OvalShape _OvalShape10;

		[AccessedThroughProperty("OvalShape9")]
		private OvalShape _OvalShape9;

		[AccessedThroughProperty("OvalShape8")]
		private OvalShape _OvalShape8;

		[AccessedThroughProperty("OvalShape7")]
		private OvalShape _OvalShape7;

		[AccessedThroughProperty("OvalShape6")]
		private OvalShape _OvalShape6;

		[AccessedThroughProperty("OvalShape5")]
		private OvalShape _OvalShape5;

		[AccessedThroughProperty("OvalShape4")]
		private OvalShape _OvalShape4;

		[AccessedThroughProperty("OvalShape3")]
		private OvalShape _OvalShape3;

		[AccessedThroughProperty("OvalShape2")]
		private OvalShape _OvalShape2;

		[AccessedThroughProperty("Timer1")]
		private Timer _Timer1;
		/// <summary>
		/// Filled in Form1_Load with OvalShape16 down to OvalShape9, so RLed[0] is the shape at x
		/// 681 and RLed[7] the one at x 415.
		/// </summary>
		private OvalShape[] RLed;

		private OvalShape[] GLed;

		/// <summary>
		/// Position of the next red lamp when S is 1, from 0 to 8; at 8 the sequence stops until
		/// Button2 resets it.
		/// </summary>
		private int RIndex;

		private int GIndex;

		/// <summary>
		/// Values sent one per tick when S is 2; GIndex walks all seven entries and then stops.
		/// </summary>
		private byte[] GData;

		/// <summary>
		/// Loop counter shared by Form1_Load and Timer1_Tick; because it is a field, every loop
		/// here starts by assigning it.
		/// </summary>
		private int I;

		// We create a variable named S. We use it to control our program state.
		private int S;

		// We use "HidAPI" to control USB device, so we need to manipulate HID class.
		private USBHID.HID Usb;

		/// <summary>
		/// PID and VID are passed by reference into OpenHIDDevice on every open and overwritten
		/// with whatever the call leaves in them.
		/// </summary>
		private int PID;

		private int VID;

		/// <summary>
		/// Eight-byte buffer reused for every HIDSetReport call: byte 0 carries the value and byte
		/// 1 the report code (32, 48 or 16).
		/// </summary>
		private byte[] USBData;

		/// <summary>
		/// Weak references to every Form1 created, so this list alone never keeps a closed form
		/// alive.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();

		/// <summary>
		/// The fields are set before InitializeComponent, whose assignments to Button1–3 and Timer1
		/// go through the properties that attach the handlers; RLed and GLed stay empty until
		/// Form1_Load fills them.
		/// </summary>
		public Form1()
		{
			base.Load += new EventHandler(Form1_Load);
			__ENCAddToList(this);
			RLed = new OvalShape[8];
			GLed = new OvalShape[8];
			GIndex = 0;
			GData = new byte[7] { 3, 6, 12, 24, 48, 96, 192 };
			S = 0;
			Usb = new USBHID.HID();
			PID = 0x1234;
			VID = 0x6789;
			USBData = new byte[8];
			InitializeComponent();
		}

		/// <summary>
		/// Adds a weak reference under a lock on the list. Only when the list is full (Count equals
		/// Capacity) does it compact first: live entries slide forward in order, the dead tail is
		/// removed and Capacity shrinks to Count. For example, four entries with only the second
		/// and fourth alive become a two-entry list, and the Add that follows grows it again.
		/// </summary>
		[DebuggerNonUserCode]
		private static void __ENCAddToList(object value)
		{
			List<WeakReference> obj = __ENCList;
			// lockTaken lets the finally block release the monitor only if Enter actually acquired
			// it.
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(obj, ref lockTaken);
				if (__ENCList.Count == __ENCList.Capacity)
				{
					int num = 0;
					int num2 = __ENCList.Count - 1;
					int num3 = 0;
					while (true)
					{
						int num4 = num3;
						int num5 = num2;
						if (num4 > num5)
						{
							break;
						}
						WeakReference weakReference = __ENCList[num3];
						if (weakReference.IsAlive)
						{
							if (num3 != num)
							{
								__ENCList[num] = __ENCList[num3];
							}
							num = checked(num + 1);
						}
						num3 = checked(num3 + 1);
					}
					__ENCList.RemoveRange(num, checked(__ENCList.Count - num));
					__ENCList.Capacity = __ENCList.Count;
				}
				__ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(obj);
				}
			}
		}

		/// <summary>
		/// components owns Timer1, which was created with that container, so disposing it also
		/// disposes the timer; base.Dispose sits in finally so the form is torn down even if that
		/// throws.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Lays out three buttons, the time label and sixteen 30-pixel circles in one row at y 226,
		/// spaced 38 pixels apart: OvalShape1 is at x 111 and OvalShape16 at 111 + 15 × 38 = 681.
		/// The timer is enabled here with a 1000 ms interval, and layout is suspended so the many
		/// property changes apply once.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Label1 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.OvalShape16 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape15 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape14 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape13 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape12 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape11 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape10 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape9 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape8 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape7 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape6 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape5 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape4 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape3 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			this.Label1.BackColor = System.Drawing.Color.White;
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("新細明體", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			System.Windows.Forms.Label f = this.Label1; 
			System.Drawing.Point a = new System.Drawing.Point(84, 59);
			f.Location = a;
			System.Windows.Forms.Label g = this.Label1; 
			System.Windows.Forms.Padding b = new System.Windows.Forms.Padding(2, 0, 2, 0);
			g.Margin = b;
			this.Label1.Name = "Label1";
			System.Windows.Forms.Label h = this.Label1;
			System.Drawing.Size c = new System.Drawing.Size(454, 128);
			h.Size = c;
			this.Label1.TabIndex = 0;
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button1.Font = new System.Drawing.Font("新細明體", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			System.Windows.Forms.Button i = this.Button1; 
			a = new System.Drawing.Point(112, 275);
			i.Location = a;
			System.Windows.Forms.Button j = this.Button1; 
			b = new System.Windows.Forms.Padding(2);
			j.Margin = b;
			this.Button1.Name = "Button1";
			System.Windows.Forms.Button k = this.Button1;
			c = new System.Drawing.Size(148, 52);
			k.Size = c;
			this.Button1.TabIndex = 1;
			this.Button1.Text = "Green LED";
			this.Button1.UseVisualStyleBackColor = true;
			this.Button2.Font = new System.Drawing.Font("新細明體", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			System.Windows.Forms.Button l = this.Button2; 
			a = new System.Drawing.Point(358, 275);
			l.Location = a;
			System.Windows.Forms.Button m = this.Button2; 
			b = new System.Windows.Forms.Padding(2);
			m.Margin = b;
			this.Button2.Name = "Button2";
			System.Windows.Forms.Button n = this.Button2;
			c = new System.Drawing.Size(148, 52);
			n.Size = c;
			this.Button2.TabIndex = 2;
			this.Button2.Text = "Red LED";
			this.Button2.UseVisualStyleBackColor = true;
			this.Button3.Font = new System.Drawing.Font("新細明體", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			System.Windows.Forms.Button o = this.Button3; 
			a = new System.Drawing.Point(235, 363);
			o.Location = a;
			System.Windows.Forms.Button p = this.Button3; 
			b = new System.Windows.Forms.Padding(2);
			p.Margin = b;
			this.Button3.Name = "Button3";
			System.Windows.Forms.Button q = this.Button3;
			c = new System.Drawing.Size(148, 52);
			q.Size = c;
			this.Button3.TabIndex = 3;
			this.Button3.Text = "EXIT";
			this.Button3.UseVisualStyleBackColor = true;
			Microsoft.VisualBasic.PowerPacks.ShapeContainer r = this.ShapeContainer1;
			a = new System.Drawing.Point(0, 0);
			r.Location = a;
			Microsoft.VisualBasic.PowerPacks.ShapeContainer s = this.ShapeContainer1;
			b = new System.Windows.Forms.Padding(0);
			s.Margin = b;
			this.ShapeContainer1.Name = "ShapeContainer1";
			Microsoft.VisualBasic.PowerPacks.ShapeCollection t = this.ShapeContainer1.Shapes;
			Microsoft.VisualBasic.PowerPacks.Shape[] d = new Microsoft.VisualBasic.PowerPacks.Shape[16] { this.OvalShape16, this.OvalShape15, this.OvalShape14, this.OvalShape13, this.OvalShape12, this.OvalShape11, this.OvalShape10, this.OvalShape9, this.OvalShape8, this.OvalShape7, this.OvalShape6, this.OvalShape5, this.OvalShape4, this.OvalShape3, this.OvalShape2, this.OvalShape1 };
			t.AddRange(d);
			Microsoft.VisualBasic.PowerPacks.ShapeContainer u = this.ShapeContainer1;
			c = new System.Drawing.Size(828, 529);
			u.Size = c;
			this.ShapeContainer1.TabIndex = 4;
			this.ShapeContainer1.TabStop = false;
			this.OvalShape16.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape v = this.OvalShape16;
			a = new System.Drawing.Point(681, 226);
			v.Location = a;
			this.OvalShape16.Name = "OvalShape16";
			Microsoft.VisualBasic.PowerPacks.OvalShape w = this.OvalShape16;
			c = new System.Drawing.Size(30, 30);
			w.Size = c;
			this.OvalShape15.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape x = this.OvalShape15;
			a = new System.Drawing.Point(643, 226);
			x.Location = a;
			this.OvalShape15.Name = "OvalShape15";
			Microsoft.VisualBasic.PowerPacks.OvalShape y = this.OvalShape15;
			c = new System.Drawing.Size(30, 30);
			y.Size = c;
			this.OvalShape14.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape z = this.OvalShape14;
			a = new System.Drawing.Point(605, 226);
			z.Location = a;
			this.OvalShape14.Name = "OvalShape14";
			Microsoft.VisualBasic.PowerPacks.OvalShape aa = this.OvalShape14;
			c = new System.Drawing.Size(30, 30);
			aa.Size = c;
			this.OvalShape13.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape ab = this.OvalShape13;
			a = new System.Drawing.Point(567, 226);
			ab.Location = a;
			this.OvalShape13.Name = "OvalShape13";
			Microsoft.VisualBasic.PowerPacks.OvalShape ac = this.OvalShape13;
			c = new System.Drawing.Size(30, 30);
			ac.Size = c;
			this.OvalShape12.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape ad = this.OvalShape12;
			a = new System.Drawing.Point(529, 226);
			ad.Location = a;
			this.OvalShape12.Name = "OvalShape12";
			Microsoft.VisualBasic.PowerPacks.OvalShape ae = this.OvalShape12;
			c = new System.Drawing.Size(30, 30);
			ae.Size = c;
			this.OvalShape11.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape af = this.OvalShape11;
			a = new System.Drawing.Point(491, 226);
			af.Location = a;
			this.OvalShape11.Name = "OvalShape11";
			Microsoft.VisualBasic.PowerPacks.OvalShape ag = this.OvalShape11;
			c = new System.Drawing.Size(30, 30);
			ag.Size = c;
			this.OvalShape10.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape ah = this.OvalShape10;
			a = new System.Drawing.Point(453, 226);
			ah.Location = a;
			this.OvalShape10.Name = "OvalShape10";
			Microsoft.VisualBasic.PowerPacks.OvalShape ai = this.OvalShape10;
			c = new System.Drawing.Size(30, 30);
			ai.Size = c;
			this.OvalShape9.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape aj = this.OvalShape9;
			a = new System.Drawing.Point(415, 226);
			aj.Location = a;
			this.OvalShape9.Name = "OvalShape9";
			Microsoft.VisualBasic.PowerPacks.OvalShape ak = this.OvalShape9;
			c = new System.Drawing.Size(30, 30);
			ak.Size = c;
			this.OvalShape8.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape al = this.OvalShape8;
			a = new System.Drawing.Point(377, 226);
			al.Location = a;
			this.OvalShape8.Name = "OvalShape8";
			Microsoft.VisualBasic.PowerPacks.OvalShape am = this.OvalShape8;
			c = new System.Drawing.Size(30, 30);
			am.Size = c;
			this.OvalShape7.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape an = this.OvalShape7;
			a = new System.Drawing.Point(339, 226);
			an.Location = a;
			this.OvalShape7.Name = "OvalShape7";
			Microsoft.VisualBasic.PowerPacks.OvalShape ao = this.OvalShape7;
			c = new System.Drawing.Size(30, 30);
			ao.Size = c;
			this.OvalShape6.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape ap = this.OvalShape6;
			a = new System.Drawing.Point(301, 226);
			ap.Location = a;
			this.OvalShape6.Name = "OvalShape6";
			Microsoft.VisualBasic.PowerPacks.OvalShape aq = this.OvalShape6;
			c = new System.Drawing.Size(30, 30);
			aq.Size = c;
			this.OvalShape5.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape ar = this.OvalShape5;
			a = new System.Drawing.Point(263, 226);
			ar.Location = a;
			this.OvalShape5.Name = "OvalShape5";
			Microsoft.VisualBasic.PowerPacks.OvalShape @as = this.OvalShape5;
			c = new System.Drawing.Size(30, 30);
			@as.Size = c;
			this.OvalShape4.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape at = this.OvalShape4;
			a = new System.Drawing.Point(225, 226);
			at.Location = a;
			this.OvalShape4.Name = "OvalShape4";
			Microsoft.VisualBasic.PowerPacks.OvalShape au = this.OvalShape4;
			c = new System.Drawing.Size(30, 30);
			au.Size = c;
			this.OvalShape3.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape av = this.OvalShape3;
			a = new System.Drawing.Point(187, 226);
			av.Location = a;
			this.OvalShape3.Name = "OvalShape3";
			Microsoft.VisualBasic.PowerPacks.OvalShape aw = this.OvalShape3;
			c = new System.Drawing.Size(30, 30);
			aw.Size = c;
			this.OvalShape2.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape ax = this.OvalShape2;
			a = new System.Drawing.Point(149, 226);
			ax.Location = a;
			this.OvalShape2.Name = "OvalShape2";
			Microsoft.VisualBasic.PowerPacks.OvalShape ay = this.OvalShape2;
			c = new System.Drawing.Size(30, 30);
			ay.Size = c;
			this.OvalShape1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			Microsoft.VisualBasic.PowerPacks.OvalShape az = this.OvalShape1;
			a = new System.Drawing.Point(111, 226);
			az.Location = a;
			this.OvalShape1.Name = "OvalShape1";
			Microsoft.VisualBasic.PowerPacks.OvalShape ba = this.OvalShape1;
			c = new System.Drawing.Size(30, 30);
			ba.Size = c;
			this.Timer1.Enabled = true;
			this.Timer1.Interval = 1000;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			c = new System.Drawing.Size(828, 529);
			base.ClientSize = c;
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.ShapeContainer1);
			base.Margin = new System.Windows.Forms.Padding(2);
			base.Name = "Form1";
			this.Text = "電腦硬體裝修乙級第一站第1題";
			this.ResumeLayout(false);
		}

		internal virtual Label Label1
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label1 = value;
			}
		}

		/// <summary>
		/// The setter detaches Button1_Click from the old button before attaching it to the new
		/// one, so replacing the control never leaves a stale or doubled subscription; Button2,
		/// Button3 and Timer1 follow the same pattern.
		/// </summary>
		internal virtual Button Button1
		{
			[DebuggerNonUserCode]
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler handler = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += handler;
				}
			}
		}

		internal virtual Button Button2
		{
			[DebuggerNonUserCode]
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler handler = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= handler;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += handler;
				}
			}
		}

		internal virtual Button Button3
		{
			[DebuggerNonUserCode]
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler handler = Button3_Click;
				if (_Button3 != null)
				{
					_Button3.Click -= handler;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += handler;
				}
			}
		}

		internal virtual ShapeContainer ShapeContainer1
		{
			[DebuggerNonUserCode]
			get
			{
				return _ShapeContainer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_ShapeContainer1 = value;
			}
		}

		internal virtual OvalShape OvalShape1
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape1 = value;
			}
		}

		internal virtual OvalShape OvalShape16
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape16 = value;
			}
		}

		internal virtual OvalShape OvalShape15
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape15 = value;
			}
		}

		internal virtual OvalShape OvalShape14
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape14 = value;
			}
		}

		internal virtual OvalShape OvalShape13
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape13 = value;
			}
		}

		internal virtual OvalShape OvalShape12
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape12 = value;
			}
		}

		internal virtual OvalShape OvalShape11
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape11 = value;
			}
		}

		internal virtual OvalShape OvalShape10
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape10 = value;
			}
		}

		internal virtual OvalShape OvalShape9
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape9 = value;
			}
		}

		internal virtual OvalShape OvalShape8
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape8 = value;
			}
		}

		internal virtual OvalShape OvalShape7
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape7 = value;
			}
		}

		internal virtual OvalShape OvalShape6
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape6 = value;
			}
		}

		internal virtual OvalShape OvalShape5
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape5 = value;
			}
		}

		internal virtual OvalShape OvalShape4
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape4 = value;
			}
		}

		internal virtual OvalShape OvalShape3
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape3 = value;
			}
		}

		internal virtual OvalShape OvalShape2
		{
			[DebuggerNonUserCode]
			get
			{
				return _OvalShape2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_OvalShape2 = value;
			}
		}

		internal virtual Timer Timer1
		{
			[DebuggerNonUserCode]
			get
			{
				return _Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler handler = Timer1_Tick;
				if (_Timer1 != null)
				{
					_Timer1.Tick -= handler;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += handler;
				}
			}
		}

		/// <summary>
		/// If the device opens, all sixteen lamps are drawn dark red and dark green and reports 32
		/// and 48 are sent with byte 0 at zero. If it does not open, the lamps are made transparent
		/// so their fill is not drawn.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			Label1.Text = "Current Time：" + DateAndTime.TimeString;
			// Give RLed the Red leds.
			RLed[0] = OvalShape16;
			RLed[1] = OvalShape15;
			RLed[2] = OvalShape14;
			RLed[3] = OvalShape13;
			RLed[4] = OvalShape12;
			RLed[5] = OvalShape11;
			RLed[6] = OvalShape10;
			RLed[7] = OvalShape9;
			// Give GLed the Green leds.
			GLed[0] = OvalShape8;
			GLed[1] = OvalShape7;
			GLed[2] = OvalShape6;
			GLed[3] = OvalShape5;
			GLed[4] = OvalShape4;
			GLed[5] = OvalShape3;
			GLed[6] = OvalShape2;
			GLed[7] = OvalShape1;
			// OpenHIDDevice takes its arguments by reference as object, so the ints are boxed into
			// locals and read back with Conversions.ToInteger afterwards.
			object pid = PID;
			object vid = VID;
			bool TF1 = Usb.OpenHIDDevice(ref pid, ref vid);
			VID = Conversions.ToInteger(vid);
			PID = Conversions.ToInteger(pid);
			if (TF1)
			{
				for (I = 0; I <= 7; I++)
				{
					RLed[I].BackStyle = BackStyle.Opaque;
					GLed[I].BackStyle = BackStyle.Opaque;
					RLed[I].BackColor = Color.DarkRed;
					GLed[I].BackColor = Color.DarkGreen;
				}
				Array data;
				USBData[0] = 0;
				USBData[1] = 32;
				data = USBData;
				// HIDSetReport takes the buffer by reference as an Array, so USBData is reassigned
				// from data after each call in case the call replaced it.
				Usb.HIDSetReport(ref data);
				USBData = (byte[])data;
				USBData[1] = 48;
				data = USBData;
				Usb.HIDSetReport(ref data);
				USBData = (byte[])data;
			}
			else
			{
				for (I = 0; I <= 7; I++)
				{
					RLed[I].BackStyle = BackStyle.Transparent;
					GLed[I].BackStyle = BackStyle.Transparent;
				}
			}
		}

		/// <summary>
		/// Each tick refreshes the clock, checks the device again, redraws every lamp in its dark
		/// colour and sends the zero reports, then adds one step of the selected sequence. Because
		/// the dark redraw comes first, mode 1 shows a single red lamp moving one position per
		/// second. Mode 2 shows only the lamps of the current byte.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			Label1.Text = "Current Time：" + DateAndTime.TimeString;
			object pid = PID;
			object vid = VID;
			bool TF1 = Usb.OpenHIDDevice(ref pid, ref vid);
			VID = Conversions.ToInteger(vid);
			PID = Conversions.ToInteger(pid);
			if (TF1)
			{
				for (I = 0; I <= 7; I++)
				{
					// Lamps hidden after a failed open become visible again once the device opens.
					if (RLed[I].BackStyle == BackStyle.Transparent)
					{
						RLed[I].BackStyle = BackStyle.Opaque;
					}
					if (GLed[I].BackStyle == BackStyle.Transparent)
					{
						GLed[I].BackStyle = BackStyle.Opaque;
					}
					RLed[I].BackColor = Color.DarkRed;
					GLed[I].BackColor = Color.DarkGreen;
				}
				Array data;
				// report = 0x20
				USBData[0] = 0;
				USBData[1] = 32;
				data = USBData;
				Usb.HIDSetReport(ref data);
				USBData = (byte[])data;
				// report = 0x30
				USBData[1] = 48;
				data = USBData;
				Usb.HIDSetReport(ref data);
				USBData = (byte[])data;
				// If s is 1, then run this subroutine.
				if (S == 1)
				{
					if (RIndex <= 7)
					{
						// One bit per lamp: RIndex 3 gives 2^3 = 8 in byte 0, and the largest
						// value, 2^7 = 128, still fits a byte.
						RLed[RIndex].BackColor = Color.Red;
						// USBData(0)=2^rIndex
						USBData[0] = (byte)Math.Pow(2, RIndex);
						// report = 0x20
						USBData[1] = 32;
						data = USBData;
						Usb.HIDSetReport(ref data);
						USBData = (byte[])data;
						// report = 0x30
						USBData[1] = 48;
						data = USBData;
						Usb.HIDSetReport(ref data);
						USBData = (byte[])data;
						// The index advances after the send, so the next tick lights the following
						// lamp.
						RIndex++;
					}
				}
				else if (S == 2)
				{
					// UBound(GData, 1) is 6, the last index, so all seven values are sent, one per
					// tick.
					if (GIndex <= Information.UBound(GData, 1))
					{
						byte b = GData[GIndex];

						// In this mode the zero reports with codes 32 and 48 still go out first,
						// then the value with code 16.
						USBData[0] = b;
						// report = 0x10
						USBData[1] = 16;
						data = USBData;
						Usb.HIDSetReport(ref data);
						USBData = (byte[])data;
						for (I = 0; I <= 7; I++)
						{
							if (b % 2 == 1)
							{
								GLed[I].BackColor = Color.YellowGreen;
							}
							b /= 2;
						}
						// After the last value GIndex is 7 and the guard stops further sends.
						GIndex++;
					}
				}
			}
			else
			{
				// S and the indexes keep their values here, so a sequence in progress resumes
				// where it stopped once the device opens again.
				for (I = 0; I <= 7; I++)
				{
					RLed[I].BackStyle = BackStyle.Transparent;
					GLed[I].BackStyle = BackStyle.Transparent;
				}
			}
		}
		
		/// <summary>
		/// Selects mode 1 and restarts the red sequence at RLed[0] on the next tick, even in the
		/// middle of a run.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			// Button2 is Red Led.
			S = 1;
			RIndex = 0;
		}

		/// <summary>
		/// Selects mode 2 and restarts at GData[0]; RIndex keeps its value but is ignored while S
		/// is 2.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			// Button1 is Green Led.
			S = 2;
			GIndex = 0;
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			// Button3 is Exit.
			Close();
		}
	}
}
