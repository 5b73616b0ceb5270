namespace Colorful.OverClock
{
    partial class frmPersonal
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.picIDButton = new System.Windows.Forms.PictureBox();
            this.picHeadButton = new System.Windows.Forms.PictureBox();
            this.picOKButton = new System.Windows.Forms.PictureBox();
            this.picCancelButton = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtID = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIDButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOKButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancelButton)).BeginInit();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Image = global::Colorful.OverClock.Resource1.Logo;
            this.picLogo.Location = new System.Drawing.Point(19, 71);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(50, 50);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 41;
            this.picLogo.TabStop = false;
            // 
            // picIDButton
            // 
            this.picIDButton.BackColor = System.Drawing.Color.Transparent;
            this.picIDButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIDButton.Image = global::Colorful.OverClock.Resource1.imgPID;
            this.picIDButton.Location = new System.Drawing.Point(92, 78);
            this.picIDButton.Name = "picIDButton";
            this.picIDButton.Size = new System.Drawing.Size(53, 14);
            this.picIDButton.TabIndex = 42;
            this.picIDButton.TabStop = false;
            this.picIDButton.Click += new System.EventHandler(this.picIDButton_Click);
            // 
            // picHeadButton
            // 
            this.picHeadButton.BackColor = System.Drawing.Color.Transparent;
            this.picHeadButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHeadButton.Image = global::Colorful.OverClock.Resource1.imgPHead;
            this.picHeadButton.Location = new System.Drawing.Point(92, 104);
            this.picHeadButton.Name = "picHeadButton";
            this.picHeadButton.Size = new System.Drawing.Size(53, 14);
            this.picHeadButton.TabIndex = 43;
            this.picHeadButton.TabStop = false;
            this.picHeadButton.Click += new System.EventHandler(this.picHeadButton_Click);
            // 
            // picOKButton
            // 
            this.picOKButton.BackColor = System.Drawing.Color.Transparent;
            this.picOKButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOKButton.Image = global::Colorful.OverClock.Resource1.imgPOK;
            this.picOKButton.Location = new System.Drawing.Point(24, 222);
            this.picOKButton.Name = "picOKButton";
            this.picOKButton.Size = new System.Drawing.Size(29, 15);
            this.picOKButton.TabIndex = 44;
            this.picOKButton.TabStop = false;
            this.picOKButton.Click += new System.EventHandler(this.picOKButton_Click);
            // 
            // picCancelButton
            // 
            this.picCancelButton.BackColor = System.Drawing.Color.Transparent;
            this.picCancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCancelButton.Image = global::Colorful.OverClock.Resource1.imgPCancel;
            this.picCancelButton.Location = new System.Drawing.Point(184, 222);
            this.picCancelButton.Name = "picCancelButton";
            this.picCancelButton.Size = new System.Drawing.Size(29, 15);
            this.picCancelButton.TabIndex = 45;
            this.picCancelButton.TabStop = false;
            this.picCancelButton.Click += new System.EventHandler(this.picCancelButton_Click);
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Black;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtID.ForeColor = System.Drawing.Color.White;
            this.txtID.Location = new System.Drawing.Point(151, 79);
            this.txtID.MaxLength = 20;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(70, 14);
            this.txtID.TabIndex = 46;
            // 
            // frmPersonal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::Colorful.OverClock.Resource1.imgPMain;
            this.ClientSize = new System.Drawing.Size(236, 242);
            this.ControlBox = false;
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.picCancelButton);
            this.Controls.Add(this.picOKButton);
            this.Controls.Add(this.picHeadButton);
            this.Controls.Add(this.picIDButton);
            this.Controls.Add(this.picLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPersonal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmPersonal_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmPersonal_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIDButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOKButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancelButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.PictureBox picIDButton;
        private System.Windows.Forms.PictureBox picHeadButton;
        private System.Windows.Forms.PictureBox picOKButton;
        private System.Windows.Forms.PictureBox picCancelButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtID;
    }
}
