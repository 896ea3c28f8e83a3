/*
 * Builds the installer's final page: a heading label and two check boxes, exposed read-only
 * through OpenHomePage and OpenMain so the caller can read what the user ticked when the page
 * closes.
 */
using System.Drawing;
using Ly.GUI;
using Ly.GUI.EventArgs;

namespace Setup
{
	public class PanDone : Panel
	{
		private Label g01;

		private CheckBox gC01;

		private CheckBox gC02;

		public bool OpenHomePage
		{
			get
			{
				return this.gC01.Checked;
			}
		}

		public bool OpenMain
		{
			get
			{
				return this.gC02.Checked;
			}
		}

		public PanDone()
		{
			base.BackgroundColor = Ly.Integer.SourceFromHex("EE2c71b5").toColor;
			this.g01 = new Label();
			this.g01.SetPostion(30, 30);
			this.g01.Font = new Font("宋体", 28f, FontStyle.Bold);
			this.g01.ForeColor = Color.White;
			this.g01.Text = "恭喜您，安装成功";
			base.Children.Add(this.g01);
			this.gC01 = new CheckBox();
			this.gC01.ForeColor = Color.White;
			// Each check box is placed relative to the control above it, so moving the heading
			// shifts both boxes down the same chain.
			this.gC01.Location = new Point(this.g01.Left + 10, this.g01.Bottom + 20);
			// The product name is read from the Setup section of the shared settings once, at
			// construction, so the box text does not follow later changes to it.
			this.gC01.Text = "访问 " + Pub.Jsons.System.Objects["Setup"].Items["Product"].Value + " 官方网站";
			base.Children.Add(this.gC01);
			this.gC02 = new CheckBox();
			this.gC02.ForeColor = Color.White;
			this.gC02.Location = new Point(this.gC01.Left, this.gC01.Bottom + 20);
			this.gC02.Text = "立即运行 " + Pub.Jsons.System.Objects["Setup"].Items["Product"].Value;
			base.Children.Add(this.gC02);
		}
	}
}
