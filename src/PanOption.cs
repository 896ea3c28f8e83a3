/*
 * Builds the installer's options page: the install path with a browse button, four check boxes,
 * and a link that opens the license agreement dialog. The path starts as a default built from the
 * product name and version, and the user can replace it through a folder dialog. InstallPath and
 * the four Install properties expose the current choices read-only. OnResize right-aligns the
 * browse button and stretches the path label up to it.
 */
using System;
using System.Drawing;
using Ly;
using Ly.GUI;
using Ly.GUI.EventArgs;

namespace Setup
{
    public class PanOption : Panel
    {
        private Label gL01;

        private Label gL02;

        private Button gB01;

        private Label gL03;

        private CheckBox gC01;

        private CheckBox gC02;

        private CheckBox gC03;

        private CheckBox gC04;

        private LinkLabel gLK01;

        /// <summary>
        /// The default joins a fixed root with the product name, a V and the version from the Setup
        /// settings, so version 1.2 yields a folder ending in V1.2. It always ends with a
        /// backslash, and the browse handler keeps that form.
        /// </summary>
        private string sPath = @"D:\示例软件\" + Pub.Jsons.System.Objects["Setup"].Items["Product"].Value + "V" + Pub.Jsons.System.Objects["Setup"].Items["Version"].Value + @"\";

        public string InstallPath {
            get {
                return this.sPath;
            }
        }

        public bool InstallMenu {
            get {
                return this.gC01.Checked;
            }
        }

        public bool InstallDesktop {
            get {
                return this.gC02.Checked;
            }
        }

        public bool InstallAutoRun {
            get {
                return this.gC03.Checked;
            }
        }

        /// <summary>
        /// This is the checked state of the agreement box shown next to the license link.
        /// </summary>
        public bool InstallAble {
            get {
                return this.gC04.Checked;
            }
        }

        public PanOption()
        {
            base.BackgroundColor = Integer.SourceFromHex("EE2c71b5").toColor;
            this.gL01 = new Label();
            this.gL01.Location = new Point(30, 30);
            this.gL01.ForeColor = Color.White;
            this.gL01.Font = new Font("宋体", 9f, FontStyle.Bold);
            this.gL01.Text = "安装路径：";
            base.Children.Add(this.gL01);
            this.gL02 = new Label();
            this.gL02.Location = new Point(this.gL01.Left + 30, this.gL01.Bottom + 20);
            this.gL02.ForeColor = Color.White;
            this.gL02.Font = new Font("宋体", 9f);
            this.gL02.Text = this.sPath;
            // AutoSize is turned off so that OnResize can set the label's width to fit a long path
            // into the space left of the button.
            this.gL02.AutoSize = false;
            base.Children.Add(this.gL02);
            this.gB01 = new Button();
            this.gB01.Click += this.gB01_Click;
            this.gB01.Color = Color.White;
            // Only Top is set here, raised 6 pixels relative to the path label; Left depends on
            // the panel width and is assigned in OnResize.
            this.gB01.Top = this.gL02.Top - 6;
            this.gB01.Text = "浏览...";
            base.Children.Add(this.gB01);
            this.gL03 = new Label();
            this.gL03.SetPostion(this.gL01.Left, this.gL02.Bottom + 20);
            this.gL03.ForeColor = Color.White;
            this.gL03.Font = new Font("宋体", 9f, FontStyle.Bold);
            this.gL03.Text = "安装选项：";
            base.Children.Add(this.gL03);
            this.gC01 = new CheckBox();
            this.gC01.ForeColor = Color.White;
            this.gC01.Location = new Point(this.gL03.Left + 30, this.gL03.Bottom + 20);
            this.gC01.Text = "添加 " + Pub.Jsons.System.Objects["Setup"].Items["Product"].Value + " 开始菜单项";
            base.Children.Add(this.gC01);
            this.gC02 = new CheckBox();
            this.gC02.ForeColor = Color.White;
            this.gC02.Location = new Point(this.gC01.Left, this.gC01.Bottom + 20);
            this.gC02.Text = "添加 " + Pub.Jsons.System.Objects["Setup"].Items["Product"].Value + " 桌面快捷方式";
            base.Children.Add(this.gC02);
            this.gC03 = new CheckBox();
            this.gC03.ForeColor = Color.White;
            this.gC03.Location = new Point(this.gC01.Left, this.gC02.Bottom + 20);
            this.gC03.Text = "将 " + Pub.Jsons.System.Objects["Setup"].Items["Product"].Value + " 设置为开机启动";
            base.Children.Add(this.gC03);
            this.gC04 = new CheckBox();
            this.gC04.ForeColor = Color.White;
            this.gC04.Location = new Point(this.gC01.Left, this.gC03.Bottom + 20);
            this.gC04.Text = "我已经仔细阅读并承诺遵守";
            base.Children.Add(this.gC04);
            this.gLK01 = new LinkLabel();
            this.gLK01.Click += this.gLK01_Click;
            // Placed directly right of the agreement box on the same row, so the box text and the
            // link read as one line.
            this.gLK01.SetPostion(this.gC04.Right + 3, this.gC04.Top);
            this.gLK01.ForeColor = Color.Orange;
            this.gLK01.HoverColor = Color.DarkRed;
            this.gLK01.Text = "《软件许可协议》";
            base.Children.Add(this.gLK01);
        }

        private void gB01_Click(Ly.GUI.Object sender, MouseEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            // The dialog opens at the current path, so repeated browsing starts from the last
            // choice.
            folderBrowserDialog.SelectedPath = this.sPath;
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.sPath = folderBrowserDialog.SelectedPath;
                // Appends a trailing separator so InstallPath keeps the same form as the default;
                // a drive root such as D:\ already ends with one and is left as is.
                if (!this.sPath.EndsWith("\\"))
                    this.sPath += "\\";
                this.gL02.Text = this.sPath;
            }
            // This runs whether or not the user confirmed; a cancelled dialog leaves sPath and the
            // label unchanged.
            folderBrowserDialog.Dispose();
        }

        private void gLK01_Click(Ly.GUI.Object sender, MouseEventArgs e)
        {
            // The form is shown modally, so the options page waits until the agreement form
            // closes.
            new FrmAgreement().ShowDialog();
        }

        protected override void OnResize()
        {
            base.OnResize();
            // First right-aligns the button 30 pixels inside the panel, then sizes the path label
            // to end 10 pixels before it. The label must follow because it reads the button's new
            // Left. For example, Right 600 and button width 80 put the button at 490, and the
            // label at 60 becomes 420 wide.
            this.gB01.Left = base.Right - this.gB01.Width - 30;
            this.gL02.Width = this.gB01.Left - this.gL02.Left - 10;
        }
    }
}
