/*
 * A dialog centred on its parent holds one multiline text box that fills it, scrolls vertically
 * and is read-only, loaded from the settings when the window is built.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Setup
{
	/// <summary>
	/// Shows the licence text from the settings, read-only.
	/// </summary>
	public class FrmAgreement : Form
	{
		private TextBox gT01;

		public FrmAgreement()
		{
			base.Text = "软件许可协议";
			base.ClientSize = new Size(480, 360);
			base.StartPosition = FormStartPosition.CenterParent;
			this.gT01 = new TextBox();
			this.gT01.Multiline = true;
			this.gT01.ReadOnly = true;
			this.gT01.ScrollBars = ScrollBars.Vertical;
			this.gT01.Dock = DockStyle.Fill;
			// The dictionary indexers throw KeyNotFoundException when Setup or Agreement is
			// absent, so a missing entry makes construction fail.
			this.gT01.Text = Pub.Jsons.System.Objects["Setup"].Items["Agreement"].Value.ToString();
			base.Controls.Add(this.gT01);
		}
	}
}
