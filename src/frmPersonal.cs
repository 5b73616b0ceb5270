/*
 * Lets the user set an ID and pick a custom logo image, then hides itself instead of closing. Both
 * the ID and the image file name are written through Utility.SetConfigurationValue and passed to
 * the owner form, which must be a frmMain or the casts throw. The OK button is enabled only after
 * an image has been picked, so OK can apply only a freshly chosen logo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Colorful.OverClock
{
    public partial class frmPersonal : Form
    {
        #region 窗体拖动声明
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion
        /// <summary>
        /// Holds the resized picked image; it stays null until a pick, and then OK leaves the
        /// owner's Logo unchanged.
        /// </summary>
        public Image imgCurrentLogo;
        public string CustomerID="";
        /// <summary>
        /// Set true by both OK and Cancel just before hiding, so callers can tell the form was
        /// dismissed.
        /// </summary>
        public bool FlagHide;
        public frmPersonal()
        {
            InitializeComponent();
        }

        private void frmPersonal_MouseDown(object sender, MouseEventArgs e)
        {
            // The mouse capture is released first, and then the message is sent with this form's
            // handle.
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xF012, 0);
        }

        private void picOKButton_Click(object sender, EventArgs e)
        {
            if (this.imgCurrentLogo != null)
            {
                ((frmMain)this.Owner).Logo = this.imgCurrentLogo;
            }
            // Disabled again so a second OK needs a new image pick.
            this.picOKButton.Enabled = false;
            this.FlagHide = true;
            this.Hide();
        }

        private void picCancelButton_Click(object sender, EventArgs e)
        {
            this.FlagHide = true;
            this.Hide();
        }

        private void picIDButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A trimmed, possibly empty ID is still stored in the field, the configuration and
                // the owner.
                string id = this.txtID.Text.Trim();
                this.CustomerID = id;
                Utility.SetConfigurationValue("CustomersizeID", id);
                ((frmMain)this.Owner).CustomerID = id;
                // Any exception, including a failed cast of Owner after the configuration write,
                // goes to the error box below.
                System.Windows.Forms.MessageBox.Show("ID已设置", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void picHeadButton_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Title = "请选择自定义头像文件";
            this.openFileDialog1.Filter = "头像文件 (*.bmp,*.jpg,*.gif,*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = this.openFileDialog1.FileName;
                string extension = System.IO.Path.GetExtension(fileName);
                // The resized copy is kept and the original is disposed, so the source file is not
                // held open.
                System.Drawing.Bitmap original = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(fileName);
                // The picked image is scaled to 67 by 61 pixels.
                this.imgCurrentLogo = Utility.ResizeImage(original, 67, 61);
                original.Dispose();
                this.picLogo.Image = this.imgCurrentLogo;
                // The new name is the current time, down to ten-thousandths of a second, plus the
                // source extension, so each pick makes a new file beside the executable.
                fileName = string.Format("{0}{1}", DateTime.Now.ToString("yyyyMMddHHmmssffff"), extension);
                this.imgCurrentLogo.Save(Application.StartupPath + @"\" + fileName);
                Utility.SetConfigurationValue("Customersize", "1");
                Utility.SetConfigurationValue("CustomersizeImage", fileName);
                this.picOKButton.Enabled = true;
            }
        }

        private void frmPersonal_Load(object sender, EventArgs e)
        {
            this.LoadUserCustomerInfo();
            // Runs after loading, so reopening the form never leaves OK enabled from an earlier
            // pick.
            this.picOKButton.Enabled = false;
        }
        private void LoadUserCustomerInfo()
        {
            if (this.imgCurrentLogo != null)
            {
                this.picLogo.Image = this.imgCurrentLogo;
            }
            string configurationValue = Utility.GetConfigurationValue("CustomersizeID");
            // A missing or empty stored ID leaves the text box as it is.
            if ((configurationValue != null) && (configurationValue != ""))
            {
                this.txtID.Text = configurationValue;
            }
        }
    }
}
