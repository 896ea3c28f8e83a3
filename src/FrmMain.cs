/*
 * Builds the wizard window in code: a Next button, a 50-pixel header that marks the current step,
 * and two pages given the same area below the header, of which only the options page is added at
 * first. Each click advances by swapping which page is in Controls, so that collection is the
 * wizard's only record of where it stands.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Setup
{
	/// <summary>
	/// The wizard window: the header across the top, the current page below it, and one button
	/// at the bottom right that leads from the options page to the done page and then finishes.
	/// </summary>
	public class FrmMain : Form
	{
		private PanHead gHead;

		private PanOption gOption;

		private PanDone gDone;

		private Button gB01;

		public PanOption Option
		{
			get
			{
				return this.gOption;
			}
		}

		public PanDone Done
		{
			get
			{
				return this.gDone;
			}
		}

		public FrmMain()
		{
			base.Text = Pub.Jsons.System.Objects["Setup"].Items["Product"].Value + " 安装向导";
			base.ClientSize = new Size(600, 400);
			base.BackColor = Color.FromArgb(0x2c, 0x71, 0xb5);
			this.gB01 = new Button();
			// At 490 with width 80 the button ends 30 pixels from the right of the 600-wide
			// client, and the anchor keeps that margin when the window is resized.
			this.gB01.SetBounds(490, 360, 80, 26);
			this.gB01.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.gB01.BackColor = Color.White;
			this.gB01.Text = "下一步";
			this.gB01.Click += this.gB01_Click;
			base.Controls.Add(this.gB01);
			this.gHead = new PanHead();
			this.gHead.SetBounds(0, 0, base.ClientSize.Width, 50);
			this.gHead.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			// Step 2 marks the options page; the click handler moves the header to step 4 once the
			// done page is shown.
			this.gHead.SetPage(2);
			base.Controls.Add(this.gHead);
			this.gOption = new PanOption();
			this.gDone = new PanDone();
			// Both pages get their bounds now, so the done page can later be added without a
			// further SetBounds: top 50, height 400 − 50 = 350.
			foreach (Control page in new Control[] { this.gOption, this.gDone })
			{
				page.SetBounds(0, this.gHead.Bottom, base.ClientSize.Width, base.ClientSize.Height - this.gHead.Bottom);
				page.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			}
			base.Controls.Add(this.gOption);
		}

		private void gB01_Click(object sender, System.EventArgs e)
		{
			// The presence of the done page means the last step has been reached, so this click
			// ends ShowDialog with OK, which Program needs before it prints the choices.
			if (base.Controls.Contains(this.gDone))
			{
				base.DialogResult = DialogResult.OK;
				return;
			}
			// A refusal returns before anything is swapped, so the page and the button text stay
			// as they were.
			if (!this.gOption.InstallAble)
			{
				MessageBox.Show("请先阅读并同意《软件许可协议》。", base.Text);
				return;
			}
			base.Controls.Remove(this.gOption);
			base.Controls.Add(this.gDone);
			this.gHead.SetPage(4);
			this.gB01.Text = "完成";
		}
	}
}
