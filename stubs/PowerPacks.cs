// Stand-in for the Visual Basic Power Packs shapes, which are not to be had here:
// a ShapeContainer control that paints its oval shapes, with only the members that Form1 uses.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
	public enum BackStyle
	{
		Transparent,
		Opaque
	}

	public abstract class Shape
	{
		internal ShapeContainer Parent;

		public string Name { get; set; }

		internal abstract void Paint(Graphics graphics);
	}

	public abstract class SimpleShape : Shape
	{
		private Color _BackColor = SystemColors.Control;

		private BackStyle _BackStyle = BackStyle.Transparent;

		public Point Location { get; set; }

		public Size Size { get; set; }

		public Color BackColor
		{
			get
			{
				return _BackColor;
			}
			set
			{
				_BackColor = value;
				Repaint();
			}
		}

		public BackStyle BackStyle
		{
			get
			{
				return _BackStyle;
			}
			set
			{
				_BackStyle = value;
				Repaint();
			}
		}

		private void Repaint()
		{
			if (Parent != null)
			{
				Parent.Invalidate();
			}
		}
	}

	public class OvalShape : SimpleShape
	{
		internal override void Paint(Graphics graphics)
		{
			Rectangle bounds = new Rectangle(Location, Size);
			if (BackStyle == BackStyle.Opaque)
			{
				using (SolidBrush brush = new SolidBrush(BackColor))
				{
					graphics.FillEllipse(brush, bounds);
				}
			}
			// The outline is always a one-pixel black pen in this stub, whereas the Power Packs
			// shapes draw it with their own BorderColor and BorderWidth properties, which this
			// stub lacks.
			graphics.DrawEllipse(Pens.Black, bounds);
		}
	}

	public class ShapeCollection
	{
		private ShapeContainer Owner;

		internal List<Shape> Items = new List<Shape>();

		internal ShapeCollection(ShapeContainer owner)
		{
			Owner = owner;
		}

		public void AddRange(Shape[] shapes)
		{
			foreach (Shape shape in shapes)
			{
				shape.Parent = Owner;
				Items.Add(shape);
			}
			Owner.Invalidate();
		}
	}

	public class ShapeContainer : UserControl
	{
		public ShapeContainer()
		{
			Shapes = new ShapeCollection(this);
			DoubleBuffered = true;
		}

		public ShapeCollection Shapes { get; private set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			foreach (Shape shape in Shapes.Items)
			{
				shape.Paint(e.Graphics);
			}
		}
	}
}
