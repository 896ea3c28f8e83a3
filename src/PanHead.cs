/*
 * Draws the installer's step header: a version label, four equally sized step labels laid out left
 * to right, and a thin orange bar that marks the current step. SetPage moves the bar horizontally
 * under the chosen step, while OnResize keeps it pinned to the panel's bottom edge. Together they
 * decide where the marker sits.
 */
using System;
using System.Drawing;
using Ly;
using Ly.GUI;
using Ly.GUI.EventArgs;

namespace Setup
{
	public class PanHead : Panel
	{
		private Label g01;

		private Label g02;

		private Label g03;

		private Label g04;

		/// <summary>
		/// The marker bar changes its Left only through SetPage; its Top follows the panel height.
		/// </summary>
		private Ly.GUI.Object gObj;

		private Label gLVer;

		public PanHead()
		{
			base.BackgroundColor = Integer.SourceFromHex("22FFFFFF").toColor;
			Font font = new Font("宋体", 10f, FontStyle.Bold);
			this.gLVer = new Label();
			this.gLVer.SetPostion(16, 16);
			this.gLVer.ForeColor = Color.White;
			this.gLVer.Text = "Version " + Pub.Jsons.System.Objects["Setup"].Items["Version"].Value;
			base.Children.Add(this.gLVer);
			this.g01 = new Label();
			this.g01.AutoSize = false;
			this.g01.SetBounds(300, 16, 50, 24);
			this.g01.Padding.Left = 7;
			this.g01.Font = font;
			this.g01.ForeColor = Color.White;
			this.g01.Text = "欢迎";
			base.Children.Add(this.g01);
			this.g02 = new Label();
			this.g02.AutoSize = false;
			// The later step labels copy g01's size, top and padding, and each starts 30 pixels
			// after the previous label's right edge. With g01 at 300 and width 50, g02 starts at
			// 380, g03 at 460 and g04 at 540.
			this.g02.SetBounds(this.g01.Right + 30, this.g01.Top, this.g01.Width, this.g01.Height);
			this.g02.Padding.Left = this.g01.Padding.Left;
			this.g02.Font = font;
			this.g02.ForeColor = Color.White;
			this.g02.Text = "选项";
			base.Children.Add(this.g02);
			this.g03 = new Label();
			this.g03.AutoSize = false;
			this.g03.SetBounds(this.g02.Right + 30, this.g01.Top, this.g01.Width, this.g01.Height);
			this.g03.Padding.Left = this.g01.Padding.Left;
			this.g03.Font = font;
			this.g03.ForeColor = Color.White;
			this.g03.Text = "安装";
			base.Children.Add(this.g03);
			this.g04 = new Label();
			this.g04.AutoSize = false;
			this.g04.SetBounds(this.g03.Right + 30, this.g01.Top, this.g01.Width, this.g01.Height);
			this.g04.Padding.Left = this.g01.Padding.Left;
			this.g04.Font = font;
			this.g04.ForeColor = Color.White;
			this.g04.Text = "完成";
			base.Children.Add(this.g04);
			this.gObj = new Ly.GUI.Object();
			// A Top of 10 is only a starting value; OnResize moves the bar to the bottom once the
			// panel has a height.
			this.gObj.SetBounds(this.g01.Left, 10, this.g01.Width, 3);
			this.gObj.BackgroundColor = Color.Orange;
			base.Children.Add(this.gObj);
		}

		protected override void OnResize()
		{
			base.OnResize();
			// Keeps the 3-pixel bar flush with the bottom edge whenever the header's height
			// changes.
			this.gObj.Top = base.Height - this.gObj.Height;
		}

		/// <summary>
		/// Pages are numbered 1 to 4 in label order; any other value leaves the bar where it is.
		/// </summary>
		public void SetPage(int page)
		{
			switch (page)
			{
				case 1:
				{
					this.gObj.Left = this.g01.Left;
					return;
				}
				case 2:
				{
					this.gObj.Left = this.g02.Left;
					return;
				}
				case 3:
				{
					this.gObj.Left = this.g03.Left;
					return;
				}
				case 4:
				{
					this.gObj.Left = this.g04.Left;
					return;
				}
				default:
				{
					return;
				}
			}
		}
	}
}
