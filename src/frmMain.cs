/*
 * Main window. On load it reads the card's base clocks and description through MyNVAPI and
 * Graphicslib, restores the stored ID and logo from appSettings, and creates the monitor, expert
 * and personal forms as owned windows placed around itself. Each of those three forms is created
 * once and then toggled by its button through its FlagHide flag, with ShowOrHide applying the
 * flag. The base clocks read here go to both frmMonitor and frmRight, and 0 means the read failed.
 * Closing the main window closes the monitor.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Colorful.OverClock
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Created once in frmMain_Load and kept for the life of the window; the buttons only show
        /// and hide these forms.
        /// </summary>
        private frmMonitor monitor;
        private frmRight right;
        private frmPersonal personal;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主窗口显示的头像，个性设置确定后更换
        /// </summary>
        public Image Logo
        {
            get { return this.picLogo.Image; }
            set { this.picLogo.Image = value; }
        }

        /// <summary>
        /// 主窗口显示的用户ID，个性设置中设置
        /// </summary>
        public string CustomerID
        {
            // Drops the three-character "ID：" prefix that the setter adds, so a label reading
            // "ID：K-42" gives "K-42".
            get { return this.lblCustomerID.Text.Substring(3); }
            set { this.lblCustomerID.Text = "ID：" + value; }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // 基础频率(MHz)，读取失败时为 0
            float iBaseGPUClock = 0, iBaseMemoryClock = 0;
            StringBuilder sb = new StringBuilder(200);
            // The text returned by GetClockBase must carry both a gpu and a memory key, since
            // float.Parse gets the extracted strings directly.
            if (MyNVAPI.GetClockBase(0, sb))
            {
                iBaseGPUClock = float.Parse(Utility.GetSpecialValueFromStr(sb.ToString(), "gpu"));
                iBaseMemoryClock = float.Parse(Utility.GetSpecialValueFromStr(sb.ToString(), "memory"));
            }

            // 显卡名称及规格
            sb = new StringBuilder(200);
            MyNVAPI.ListGPUs(sb);
            // Graphicslib maps the ListGPUs text to the name, process, CUDA core count and DirectX
            // level shown in the two labels.
            GraphicsCard card = Graphicslib.GetCard(sb.ToString());
            this.lblCardName.Text = card.Name;
            this.lblCardInfo.Text = string.Format("制造工艺：{0}\r\nCUDA核心：{1}\r\nDirectX：{2}", card.Technology, card.CUDACore, card.DirectXSupport);

            // 个性设置中保存的ID和头像
            this.CustomerID = Utility.GetConfigurationValue("CustomersizeID") ?? "";
            // A stored image is loaded only when Customersize is "1"; otherwise the designer's
            // resource logo stays.
            if (Utility.GetConfigurationValue("Customersize") == "1")
            {
                this.Logo = Image.FromFile(Application.StartupPath + @"\" + Utility.GetConfigurationValue("CustomersizeImage"));
            }

            // Both panels get the same base clocks; 0 makes frmRight refuse to unlock the clock
            // rows, as the tests show.
            this.monitor = new frmMonitor() { Owner = this, iBaseGPUClock = iBaseGPUClock, iBaseMemoryClock = iBaseMemoryClock, CurrentGPUID = 0 };
            this.monitor.Location = new Point(this.Left, this.Bottom);
            this.right = new frmRight() { Owner = this, iBaseGPUClock = iBaseGPUClock, iBaseMemoryClock = iBaseMemoryClock, CurrentGPUID = 0 };
            this.right.Location = new Point(this.Right, this.Top);
            this.personal = new frmPersonal() { Owner = this, FlagHide = true };
            // Centres the personal form horizontally over the main window using integer division:
            // a left of 40, width 485 and form width 301 give 40 + 92 = 132.
            this.personal.Location = new Point(this.Left + (this.Width - this.personal.Width) / 2, this.Top + 20);
            // Only the monitor follows its initial flag at startup; the expert and personal forms
            // stay hidden until their buttons are clicked.
            ShowOrHide(this.monitor, this.monitor.FlagHide);
        }

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            // The flag is flipped first and then applied, so each click alternates hidden and
            // shown.
            this.monitor.FlagHide = !this.monitor.FlagHide;
            ShowOrHide(this.monitor, this.monitor.FlagHide);
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            this.right.FlagHide = !this.right.FlagHide;
            ShowOrHide(this.right, this.right.FlagHide);
        }

        private void btnPersonal_Click(object sender, EventArgs e)
        {
            this.personal.FlagHide = !this.personal.FlagHide;
            ShowOrHide(this.personal, this.personal.FlagHide);
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭监控窗口，由它的 FormClosing 结束曲线线程
            this.monitor.Close();
        }

        private static void ShowOrHide(Form form, bool hide)
        {
            if (hide)
            {
                form.Hide();
            }
            else
            {
                Size clientSize = form.ClientSize;
                // The client size is taken before Show because showing is what can shrink it.
                form.Show();
                // Mono 给无控制框的工具窗口也画出标题栏，客户区因此变小：把窗口放大回原来的客户区
                form.Size += clientSize - form.ClientSize;
            }
        }
    }
}
