// Stand-in for the Ly GUI library, which no registry serves: only the members that Setup's pages
// call, built on System.Windows.Forms so that each page is a real control in a real window.
using System.Drawing;
using Forms = System.Windows.Forms;

namespace Ly
{
	public class Integer
	{
		private readonly int value;

		private Integer(int value)
		{
			this.value = value;
		}

		/// <summary>
		/// Reads 8 hex digits, AARRGGBB.
		/// </summary>
		public static Integer SourceFromHex(string hex)
		{
			return new Integer(System.Convert.ToInt32(hex, 16));
		}

		public Color toColor
		{
			get { return Color.FromArgb(this.value); }
		}
	}
}

namespace Ly.GUI.EventArgs
{
	public class MouseEventArgs : System.EventArgs
	{
	}
}

namespace Ly.GUI
{
	public class Padding
	{
		public int Left;
	}

	public class Object : Forms.Control
	{
		public delegate void MouseEventHandler(Object sender, EventArgs.MouseEventArgs e);

		public new event MouseEventHandler Click;

		private readonly bool created;

		public Object()
		{
			this.SetStyle(Forms.ControlStyles.SupportsTransparentBackColor | Forms.ControlStyles.OptimizedDoubleBuffer | Forms.ControlStyles.ResizeRedraw, true);
			this.BackColor = Color.Transparent;
			this.created = true;
		}

		public Color BackgroundColor
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		public new Padding Padding { get; } = new Padding();

		public ControlCollection Children
		{
			get { return this.Controls; }
		}

		public void SetPostion(int x, int y)
		{
			this.Location = new Point(x, y);
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			if (this.created)
				this.OnResize();
		}

		/// <summary>
		/// Called each time the size changes, once the control is constructed.
		/// </summary>
		protected virtual void OnResize()
		{
		}

		protected override void OnMouseClick(Forms.MouseEventArgs e)
		{
			base.OnMouseClick(e);
			this.Click?.Invoke(this, new EventArgs.MouseEventArgs());
		}
	}

	public class Panel : Object
	{
	}

	/// <summary>
	/// Draws its text Padding.Left in; while AutoSize is on it takes the size of that text.
	/// </summary>
	public class Label : Object
	{
		public new bool AutoSize { get; set; } = true;

		protected virtual Color TextColor
		{
			get { return this.ForeColor; }
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			this.Fit();
		}

		protected override void OnFontChanged(System.EventArgs e)
		{
			base.OnFontChanged(e);
			this.Fit();
		}

		private void Fit()
		{
			if (this.AutoSize)
				this.Size = Forms.TextRenderer.MeasureText(this.Text, this.Font, Size.Empty, Forms.TextFormatFlags.NoPadding) + new Size(this.Padding.Left, 0);
			this.Invalidate();
		}

		protected override void OnPaint(Forms.PaintEventArgs e)
		{
			Forms.TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Point(this.Padding.Left, 0), this.TextColor, Forms.TextFormatFlags.NoPadding);
		}
	}

	/// <summary>
	/// A box before its text; a click flips Checked.
	/// </summary>
	public class CheckBox : Label
	{
		private bool isChecked;

		public CheckBox()
		{
			this.Padding.Left = 18;
		}

		public bool Checked
		{
			get { return this.isChecked; }
			set { this.isChecked = value; this.Invalidate(); }
		}

		protected override void OnMouseClick(Forms.MouseEventArgs e)
		{
			this.Checked = !this.Checked;
			base.OnMouseClick(e);
		}

		protected override void OnPaint(Forms.PaintEventArgs e)
		{
			base.OnPaint(e);
			int top = (this.Height - 13) / 2;
			using (Pen pen = new Pen(this.ForeColor, 2))
			{
				e.Graphics.DrawRectangle(pen, 1, top, 12, 12);
				if (this.isChecked)
					e.Graphics.DrawLines(pen, new[] { new Point(3, top + 6), new Point(6, top + 9), new Point(11, top + 3) });
			}
		}
	}

	public class LinkLabel : Label
	{
		private bool hover;

		public LinkLabel()
		{
			this.Cursor = Forms.Cursors.Hand;
		}

		public Color HoverColor { get; set; }

		protected override Color TextColor
		{
			get { return this.hover ? this.HoverColor : this.ForeColor; }
		}

		protected override void OnMouseEnter(System.EventArgs e)
		{
			base.OnMouseEnter(e);
			this.hover = true;
			this.Invalidate();
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			base.OnMouseLeave(e);
			this.hover = false;
			this.Invalidate();
		}
	}

	/// <summary>
	/// An 80 by 24 button whose face is drawn in Color.
	/// </summary>
	public class Button : Object
	{
		public Button()
		{
			this.Size = new Size(80, 24);
		}

		public Color Color { get; set; }

		protected override void OnPaint(Forms.PaintEventArgs e)
		{
			using (SolidBrush face = new SolidBrush(this.Color))
				e.Graphics.FillRectangle(face, this.ClientRectangle);
			e.Graphics.DrawRectangle(Pens.Gray, 0, 0, this.Width - 1, this.Height - 1);
			Forms.TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor, Forms.TextFormatFlags.HorizontalCenter | Forms.TextFormatFlags.VerticalCenter);
		}
	}
}
