namespace Colorful.OverClock
{
    partial class frmRight
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRight));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.picScrollbar1 = new System.Windows.Forms.PictureBox();
            this.picScrollbar2 = new System.Windows.Forms.PictureBox();
            this.picScrollbar3 = new System.Windows.Forms.PictureBox();
            this.picScrollbar4 = new System.Windows.Forms.PictureBox();
            this.picScrollbar6 = new System.Windows.Forms.PictureBox();
            this.picInputBox1 = new System.Windows.Forms.PictureBox();
            this.picInputBox2 = new System.Windows.Forms.PictureBox();
            this.picInputBox3 = new System.Windows.Forms.PictureBox();
            this.picInputBox4 = new System.Windows.Forms.PictureBox();
            this.picInputBox6 = new System.Windows.Forms.PictureBox();
            this.txtInput1 = new System.Windows.Forms.TextBox();
            this.txtInput2 = new System.Windows.Forms.TextBox();
            this.txtInput3 = new System.Windows.Forms.TextBox();
            this.txtInput4 = new System.Windows.Forms.TextBox();
            this.txtInput6 = new System.Windows.Forms.TextBox();
            this.picConfirmButton1 = new System.Windows.Forms.PictureBox();
            this.picConfirmButton2 = new System.Windows.Forms.PictureBox();
            this.picConfirmButton3 = new System.Windows.Forms.PictureBox();
            this.picConfirmButton4 = new System.Windows.Forms.PictureBox();
            this.picConfirmButton6 = new System.Windows.Forms.PictureBox();
            this.picBackupButton = new System.Windows.Forms.PictureBox();
            this.picOpenButton = new System.Windows.Forms.PictureBox();
            this.picDefaultButton = new System.Windows.Forms.PictureBox();
            this.picSaveBiosFileButton = new System.Windows.Forms.PictureBox();
            this.picVernierButton1 = new System.Windows.Forms.PictureBox();
            this.picVernierButton2 = new System.Windows.Forms.PictureBox();
            this.picVernierButton3 = new System.Windows.Forms.PictureBox();
            this.picVernierButton4 = new System.Windows.Forms.PictureBox();
            this.picVernierButton6 = new System.Windows.Forms.PictureBox();
            this.lblMin1 = new System.Windows.Forms.Label();
            this.lblMax1 = new System.Windows.Forms.Label();
            this.lblMax6 = new System.Windows.Forms.Label();
            this.lblMin6 = new System.Windows.Forms.Label();
            this.picLock1 = new System.Windows.Forms.PictureBox();
            this.picLock2 = new System.Windows.Forms.PictureBox();
            this.picLock4 = new System.Windows.Forms.PictureBox();
            this.picLock3 = new System.Windows.Forms.PictureBox();
            this.picLock6 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblMin2 = new System.Windows.Forms.Label();
            this.lblMax2 = new System.Windows.Forms.Label();
            this.lblMin3 = new System.Windows.Forms.Label();
            this.lblMin4 = new System.Windows.Forms.Label();
            this.lblMax3 = new System.Windows.Forms.Label();
            this.lblMax4 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.picGameModeButton = new System.Windows.Forms.PictureBox();
            this.picAutoOverClockButton = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackupButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDefaultButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSaveBiosFileButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGameModeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoOverClockButton)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "风扇转速";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(17, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "核心频率";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(17, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "显存频率";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(17, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "核心电压";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(17, 275);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "功耗上限";
            // 
            // picScrollbar1
            // 
            this.picScrollbar1.BackColor = System.Drawing.Color.Transparent;
            this.picScrollbar1.Image = Resource1.imgRScrollbar;
            this.picScrollbar1.Location = new System.Drawing.Point(77, 113);
            this.picScrollbar1.Name = "picScrollbar1";
            this.picScrollbar1.Size = new System.Drawing.Size(107, 6);
            this.picScrollbar1.TabIndex = 6;
            this.picScrollbar1.TabStop = false;
            // 
            // picScrollbar2
            // 
            this.picScrollbar2.BackColor = System.Drawing.Color.Transparent;
            this.picScrollbar2.Image = Resource1.imgRScrollbar;
            this.picScrollbar2.Location = new System.Drawing.Point(77, 154);
            this.picScrollbar2.Name = "picScrollbar2";
            this.picScrollbar2.Size = new System.Drawing.Size(107, 6);
            this.picScrollbar2.TabIndex = 7;
            this.picScrollbar2.TabStop = false;
            // 
            // picScrollbar3
            // 
            this.picScrollbar3.BackColor = System.Drawing.Color.Transparent;
            this.picScrollbar3.Image = Resource1.imgRScrollbar;
            this.picScrollbar3.Location = new System.Drawing.Point(78, 195);
            this.picScrollbar3.Name = "picScrollbar3";
            this.picScrollbar3.Size = new System.Drawing.Size(107, 6);
            this.picScrollbar3.TabIndex = 8;
            this.picScrollbar3.TabStop = false;
            // 
            // picScrollbar4
            // 
            this.picScrollbar4.BackColor = System.Drawing.Color.Transparent;
            this.picScrollbar4.Image = Resource1.imgRScrollbar;
            this.picScrollbar4.Location = new System.Drawing.Point(78, 237);
            this.picScrollbar4.Name = "picScrollbar4";
            this.picScrollbar4.Size = new System.Drawing.Size(107, 6);
            this.picScrollbar4.TabIndex = 9;
            this.picScrollbar4.TabStop = false;
            // 
            // picScrollbar6
            // 
            this.picScrollbar6.BackColor = System.Drawing.Color.Transparent;
            this.picScrollbar6.Image = Resource1.imgRScrollbar;
            this.picScrollbar6.Location = new System.Drawing.Point(78, 278);
            this.picScrollbar6.Name = "picScrollbar6";
            this.picScrollbar6.Size = new System.Drawing.Size(107, 6);
            this.picScrollbar6.TabIndex = 11;
            this.picScrollbar6.TabStop = false;
            // 
            // picInputBox1
            // 
            this.picInputBox1.BackColor = System.Drawing.Color.Transparent;
            this.picInputBox1.Image = Resource1.imgRInputBox;
            this.picInputBox1.Location = new System.Drawing.Point(118, 96);
            this.picInputBox1.Name = "picInputBox1";
            this.picInputBox1.Size = new System.Drawing.Size(49, 16);
            this.picInputBox1.TabIndex = 12;
            this.picInputBox1.TabStop = false;
            // 
            // picInputBox2
            // 
            this.picInputBox2.BackColor = System.Drawing.Color.Transparent;
            this.picInputBox2.Image = Resource1.imgRInputBox;
            this.picInputBox2.Location = new System.Drawing.Point(118, 135);
            this.picInputBox2.Name = "picInputBox2";
            this.picInputBox2.Size = new System.Drawing.Size(49, 16);
            this.picInputBox2.TabIndex = 13;
            this.picInputBox2.TabStop = false;
            // 
            // picInputBox3
            // 
            this.picInputBox3.BackColor = System.Drawing.Color.Transparent;
            this.picInputBox3.Image = Resource1.imgRInputBox;
            this.picInputBox3.Location = new System.Drawing.Point(118, 177);
            this.picInputBox3.Name = "picInputBox3";
            this.picInputBox3.Size = new System.Drawing.Size(49, 16);
            this.picInputBox3.TabIndex = 14;
            this.picInputBox3.TabStop = false;
            // 
            // picInputBox4
            // 
            this.picInputBox4.BackColor = System.Drawing.Color.Transparent;
            this.picInputBox4.Image = Resource1.imgRInputBox;
            this.picInputBox4.Location = new System.Drawing.Point(118, 219);
            this.picInputBox4.Name = "picInputBox4";
            this.picInputBox4.Size = new System.Drawing.Size(49, 16);
            this.picInputBox4.TabIndex = 15;
            this.picInputBox4.TabStop = false;
            // 
            // picInputBox6
            // 
            this.picInputBox6.BackColor = System.Drawing.Color.Transparent;
            this.picInputBox6.Image = Resource1.imgRInputBox;
            this.picInputBox6.Location = new System.Drawing.Point(118, 259);
            this.picInputBox6.Name = "picInputBox6";
            this.picInputBox6.Size = new System.Drawing.Size(49, 16);
            this.picInputBox6.TabIndex = 17;
            this.picInputBox6.TabStop = false;
            // 
            // txtInput1
            // 
            this.txtInput1.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtInput1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtInput1.Location = new System.Drawing.Point(120, 97);
            this.txtInput1.MaxLength = 4;
            this.txtInput1.Name = "txtInput1";
            this.txtInput1.Size = new System.Drawing.Size(45, 14);
            this.txtInput1.TabIndex = 18;
            this.txtInput1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtInput2
            // 
            this.txtInput2.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtInput2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtInput2.Location = new System.Drawing.Point(120, 136);
            this.txtInput2.MaxLength = 4;
            this.txtInput2.Name = "txtInput2";
            this.txtInput2.Size = new System.Drawing.Size(45, 14);
            this.txtInput2.TabIndex = 19;
            this.txtInput2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtInput3
            // 
            this.txtInput3.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtInput3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtInput3.Location = new System.Drawing.Point(120, 178);
            this.txtInput3.MaxLength = 4;
            this.txtInput3.Name = "txtInput3";
            this.txtInput3.Size = new System.Drawing.Size(45, 14);
            this.txtInput3.TabIndex = 20;
            this.txtInput3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtInput4
            // 
            this.txtInput4.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtInput4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtInput4.Location = new System.Drawing.Point(120, 220);
            this.txtInput4.MaxLength = 6;
            this.txtInput4.Name = "txtInput4";
            this.txtInput4.Size = new System.Drawing.Size(45, 14);
            this.txtInput4.TabIndex = 21;
            this.txtInput4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtInput6
            // 
            this.txtInput6.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtInput6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput6.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtInput6.Location = new System.Drawing.Point(120, 260);
            this.txtInput6.MaxLength = 4;
            this.txtInput6.Name = "txtInput6";
            this.txtInput6.Size = new System.Drawing.Size(45, 14);
            this.txtInput6.TabIndex = 23;
            this.txtInput6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // picConfirmButton1
            // 
            this.picConfirmButton1.BackColor = System.Drawing.Color.Transparent;
            this.picConfirmButton1.Cursor = System.Windows.Forms.Cursors.No;
            this.picConfirmButton1.Enabled = false;
            this.picConfirmButton1.Image = Resource1.imgRConfirm;
            this.picConfirmButton1.Location = new System.Drawing.Point(205, 111);
            this.picConfirmButton1.Name = "picConfirmButton1";
            this.picConfirmButton1.Size = new System.Drawing.Size(28, 12);
            this.picConfirmButton1.TabIndex = 24;
            this.picConfirmButton1.TabStop = false;
            this.picConfirmButton1.Click += new System.EventHandler(this.picConfirmButton1_Click);
            // 
            // picConfirmButton2
            // 
            this.picConfirmButton2.BackColor = System.Drawing.Color.Transparent;
            this.picConfirmButton2.Cursor = System.Windows.Forms.Cursors.No;
            this.picConfirmButton2.Enabled = false;
            this.picConfirmButton2.Image = Resource1.imgRConfirm;
            this.picConfirmButton2.Location = new System.Drawing.Point(205, 150);
            this.picConfirmButton2.Name = "picConfirmButton2";
            this.picConfirmButton2.Size = new System.Drawing.Size(28, 12);
            this.picConfirmButton2.TabIndex = 25;
            this.picConfirmButton2.TabStop = false;
            this.picConfirmButton2.Click += new System.EventHandler(this.picConfirmButton2_Click);
            // 
            // picConfirmButton3
            // 
            this.picConfirmButton3.BackColor = System.Drawing.Color.Transparent;
            this.picConfirmButton3.Cursor = System.Windows.Forms.Cursors.No;
            this.picConfirmButton3.Enabled = false;
            this.picConfirmButton3.Image = Resource1.imgRConfirm;
            this.picConfirmButton3.Location = new System.Drawing.Point(205, 191);
            this.picConfirmButton3.Name = "picConfirmButton3";
            this.picConfirmButton3.Size = new System.Drawing.Size(28, 12);
            this.picConfirmButton3.TabIndex = 26;
            this.picConfirmButton3.TabStop = false;
            this.picConfirmButton3.Click += new System.EventHandler(this.picConfirmButton3_Click);
            // 
            // picConfirmButton4
            // 
            this.picConfirmButton4.BackColor = System.Drawing.Color.Transparent;
            this.picConfirmButton4.Cursor = System.Windows.Forms.Cursors.No;
            this.picConfirmButton4.Enabled = false;
            this.picConfirmButton4.Image = Resource1.imgRConfirm;
            this.picConfirmButton4.Location = new System.Drawing.Point(205, 234);
            this.picConfirmButton4.Name = "picConfirmButton4";
            this.picConfirmButton4.Size = new System.Drawing.Size(28, 12);
            this.picConfirmButton4.TabIndex = 27;
            this.picConfirmButton4.TabStop = false;
            this.picConfirmButton4.Click += new System.EventHandler(this.picConfirmButton4_Click);
            // 
            // picConfirmButton6
            // 
            this.picConfirmButton6.BackColor = System.Drawing.Color.Transparent;
            this.picConfirmButton6.Cursor = System.Windows.Forms.Cursors.No;
            this.picConfirmButton6.Enabled = false;
            this.picConfirmButton6.Image = Resource1.imgRConfirm;
            this.picConfirmButton6.Location = new System.Drawing.Point(205, 276);
            this.picConfirmButton6.Name = "picConfirmButton6";
            this.picConfirmButton6.Size = new System.Drawing.Size(28, 12);
            this.picConfirmButton6.TabIndex = 29;
            this.picConfirmButton6.TabStop = false;
            this.picConfirmButton6.Click += new System.EventHandler(this.picConfirmButton6_Click);
            // 
            // picBackupButton
            // 
            this.picBackupButton.BackColor = System.Drawing.Color.Transparent;
            this.picBackupButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBackupButton.Image = Resource1.imgRBackupButton;
            this.picBackupButton.Location = new System.Drawing.Point(8, 346);
            this.picBackupButton.Name = "picBackupButton";
            this.picBackupButton.Size = new System.Drawing.Size(50, 18);
            this.picBackupButton.TabIndex = 30;
            this.picBackupButton.TabStop = false;
            this.picBackupButton.Click += new System.EventHandler(this.picBackupButton_Click);
            // 
            // picOpenButton
            // 
            this.picOpenButton.BackColor = System.Drawing.Color.Transparent;
            this.picOpenButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOpenButton.Image = Resource1.imgRRestoreButton;
            this.picOpenButton.Location = new System.Drawing.Point(70, 346);
            this.picOpenButton.Name = "picOpenButton";
            this.picOpenButton.Size = new System.Drawing.Size(50, 18);
            this.picOpenButton.TabIndex = 31;
            this.picOpenButton.TabStop = false;
            this.picOpenButton.Click += new System.EventHandler(this.picOpenButton_Click);
            // 
            // picDefaultButton
            // 
            this.picDefaultButton.BackColor = System.Drawing.Color.Transparent;
            this.picDefaultButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDefaultButton.Image = Resource1.imgRDefultButton;
            this.picDefaultButton.Location = new System.Drawing.Point(132, 346);
            this.picDefaultButton.Name = "picDefaultButton";
            this.picDefaultButton.Size = new System.Drawing.Size(50, 18);
            this.picDefaultButton.TabIndex = 32;
            this.picDefaultButton.TabStop = false;
            this.picDefaultButton.Click += new System.EventHandler(this.picDefaultButton_Click);
            // 
            // picSaveBiosFileButton
            // 
            this.picSaveBiosFileButton.BackColor = System.Drawing.Color.Transparent;
            this.picSaveBiosFileButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.picSaveBiosFileButton.Image = Resource1.imgRSaveBIOSFileButton;
            this.picSaveBiosFileButton.Location = new System.Drawing.Point(194, 346);
            this.picSaveBiosFileButton.Name = "picSaveBiosFileButton";
            this.picSaveBiosFileButton.Size = new System.Drawing.Size(50, 18);
            this.picSaveBiosFileButton.TabIndex = 33;
            this.picSaveBiosFileButton.TabStop = false;
            this.picSaveBiosFileButton.Click += new System.EventHandler(this.picSaveBiosFileButton_Click);
            // 
            // picVernierButton1
            // 
            this.picVernierButton1.BackColor = System.Drawing.Color.Transparent;
            this.picVernierButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVernierButton1.Image = Resource1.imgRVernier;
            this.picVernierButton1.Location = new System.Drawing.Point(97, 110);
            this.picVernierButton1.Name = "picVernierButton1";
            this.picVernierButton1.Size = new System.Drawing.Size(7, 13);
            this.picVernierButton1.TabIndex = 34;
            this.picVernierButton1.TabStop = false;
            this.picVernierButton1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVernierButton1_MouseMove);
            this.picVernierButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVernierButton_MouseDown);
            // 
            // picVernierButton2
            // 
            this.picVernierButton2.BackColor = System.Drawing.Color.Transparent;
            this.picVernierButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVernierButton2.Image = Resource1.imgRVernier;
            this.picVernierButton2.Location = new System.Drawing.Point(133, 150);
            this.picVernierButton2.Name = "picVernierButton2";
            this.picVernierButton2.Size = new System.Drawing.Size(7, 13);
            this.picVernierButton2.TabIndex = 35;
            this.picVernierButton2.TabStop = false;
            this.picVernierButton2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVernierButton2_MouseMove);
            this.picVernierButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVernierButton_MouseDown);
            // 
            // picVernierButton3
            // 
            this.picVernierButton3.BackColor = System.Drawing.Color.Transparent;
            this.picVernierButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVernierButton3.Image = Resource1.imgRVernier;
            this.picVernierButton3.Location = new System.Drawing.Point(97, 192);
            this.picVernierButton3.Name = "picVernierButton3";
            this.picVernierButton3.Size = new System.Drawing.Size(7, 13);
            this.picVernierButton3.TabIndex = 36;
            this.picVernierButton3.TabStop = false;
            this.picVernierButton3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVernierButton3_MouseMove);
            this.picVernierButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVernierButton_MouseDown);
            // 
            // picVernierButton4
            // 
            this.picVernierButton4.BackColor = System.Drawing.Color.Transparent;
            this.picVernierButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVernierButton4.Image = Resource1.imgRVernier;
            this.picVernierButton4.Location = new System.Drawing.Point(105, 234);
            this.picVernierButton4.Name = "picVernierButton4";
            this.picVernierButton4.Size = new System.Drawing.Size(7, 13);
            this.picVernierButton4.TabIndex = 37;
            this.picVernierButton4.TabStop = false;
            this.picVernierButton4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVernierButton4_MouseMove);
            this.picVernierButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVernierButton_MouseDown);
            // 
            // picVernierButton6
            // 
            this.picVernierButton6.BackColor = System.Drawing.Color.Transparent;
            this.picVernierButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVernierButton6.Image = Resource1.imgRVernier;
            this.picVernierButton6.Location = new System.Drawing.Point(99, 275);
            this.picVernierButton6.Name = "picVernierButton6";
            this.picVernierButton6.Size = new System.Drawing.Size(7, 13);
            this.picVernierButton6.TabIndex = 39;
            this.picVernierButton6.TabStop = false;
            this.picVernierButton6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVernierButton6_MouseMove);
            this.picVernierButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVernierButton_MouseDown);
            // 
            // lblMin1
            // 
            this.lblMin1.AutoSize = true;
            this.lblMin1.BackColor = System.Drawing.Color.Transparent;
            this.lblMin1.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMin1.ForeColor = System.Drawing.Color.Red;
            this.lblMin1.Location = new System.Drawing.Point(69, 99);
            this.lblMin1.Name = "lblMin1";
            this.lblMin1.Size = new System.Drawing.Size(26, 13);
            this.lblMin1.TabIndex = 40;
            this.lblMin1.Text = "label";
            // 
            // lblMax1
            // 
            this.lblMax1.AutoSize = true;
            this.lblMax1.BackColor = System.Drawing.Color.Transparent;
            this.lblMax1.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax1.ForeColor = System.Drawing.Color.Red;
            this.lblMax1.Location = new System.Drawing.Point(185, 99);
            this.lblMax1.Name = "lblMax1";
            this.lblMax1.Size = new System.Drawing.Size(26, 13);
            this.lblMax1.TabIndex = 41;
            this.lblMax1.Text = "label";
            // 
            // lblMax6
            // 
            this.lblMax6.AutoSize = true;
            this.lblMax6.BackColor = System.Drawing.Color.Transparent;
            this.lblMax6.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax6.ForeColor = System.Drawing.Color.Red;
            this.lblMax6.Location = new System.Drawing.Point(185, 265);
            this.lblMax6.Name = "lblMax6";
            this.lblMax6.Size = new System.Drawing.Size(26, 13);
            this.lblMax6.TabIndex = 43;
            this.lblMax6.Text = "label";
            // 
            // lblMin6
            // 
            this.lblMin6.AutoSize = true;
            this.lblMin6.BackColor = System.Drawing.Color.Transparent;
            this.lblMin6.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMin6.ForeColor = System.Drawing.Color.Red;
            this.lblMin6.Location = new System.Drawing.Point(69, 263);
            this.lblMin6.Name = "lblMin6";
            this.lblMin6.Size = new System.Drawing.Size(26, 13);
            this.lblMin6.TabIndex = 42;
            this.lblMin6.Text = "label";
            // 
            // picLock1
            // 
            this.picLock1.BackColor = System.Drawing.Color.Transparent;
            this.picLock1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLock1.Image = ((System.Drawing.Image)(resources.GetObject("picLock1.Image")));
            this.picLock1.Location = new System.Drawing.Point(169, 98);
            this.picLock1.Name = "picLock1";
            this.picLock1.Size = new System.Drawing.Size(17, 12);
            this.picLock1.TabIndex = 44;
            this.picLock1.TabStop = false;
            this.picLock1.DoubleClick += new System.EventHandler(this.picLock1_DoubleClick);
            // 
            // picLock2
            // 
            this.picLock2.BackColor = System.Drawing.Color.Transparent;
            this.picLock2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLock2.Image = ((System.Drawing.Image)(resources.GetObject("picLock2.Image")));
            this.picLock2.Location = new System.Drawing.Point(169, 137);
            this.picLock2.Name = "picLock2";
            this.picLock2.Size = new System.Drawing.Size(17, 12);
            this.picLock2.TabIndex = 45;
            this.picLock2.TabStop = false;
            this.picLock2.DoubleClick += new System.EventHandler(this.picLock2_DoubleClick);
            // 
            // picLock4
            // 
            this.picLock4.BackColor = System.Drawing.Color.Transparent;
            this.picLock4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLock4.Image = ((System.Drawing.Image)(resources.GetObject("picLock4.Image")));
            this.picLock4.Location = new System.Drawing.Point(168, 221);
            this.picLock4.Name = "picLock4";
            this.picLock4.Size = new System.Drawing.Size(17, 12);
            this.picLock4.TabIndex = 46;
            this.picLock4.TabStop = false;
            this.picLock4.DoubleClick += new System.EventHandler(this.picLock4_DoubleClick);
            // 
            // picLock3
            // 
            this.picLock3.BackColor = System.Drawing.Color.Transparent;
            this.picLock3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLock3.Image = ((System.Drawing.Image)(resources.GetObject("picLock3.Image")));
            this.picLock3.Location = new System.Drawing.Point(169, 179);
            this.picLock3.Name = "picLock3";
            this.picLock3.Size = new System.Drawing.Size(17, 12);
            this.picLock3.TabIndex = 48;
            this.picLock3.TabStop = false;
            this.picLock3.DoubleClick += new System.EventHandler(this.picLock3_DoubleClick);
            // 
            // picLock6
            // 
            this.picLock6.BackColor = System.Drawing.Color.Transparent;
            this.picLock6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLock6.Image = ((System.Drawing.Image)(resources.GetObject("picLock6.Image")));
            this.picLock6.Location = new System.Drawing.Point(168, 262);
            this.picLock6.Name = "picLock6";
            this.picLock6.Size = new System.Drawing.Size(17, 12);
            this.picLock6.TabIndex = 49;
            this.picLock6.TabStop = false;
            this.picLock6.DoubleClick += new System.EventHandler(this.picLock6_DoubleClick);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblMin2
            // 
            this.lblMin2.AutoSize = true;
            this.lblMin2.BackColor = System.Drawing.Color.Transparent;
            this.lblMin2.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMin2.ForeColor = System.Drawing.Color.Red;
            this.lblMin2.Location = new System.Drawing.Point(69, 138);
            this.lblMin2.Name = "lblMin2";
            this.lblMin2.Size = new System.Drawing.Size(26, 13);
            this.lblMin2.TabIndex = 50;
            this.lblMin2.Text = "label";
            // 
            // lblMax2
            // 
            this.lblMax2.AutoSize = true;
            this.lblMax2.BackColor = System.Drawing.Color.Transparent;
            this.lblMax2.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax2.ForeColor = System.Drawing.Color.Red;
            this.lblMax2.Location = new System.Drawing.Point(185, 138);
            this.lblMax2.Name = "lblMax2";
            this.lblMax2.Size = new System.Drawing.Size(26, 13);
            this.lblMax2.TabIndex = 51;
            this.lblMax2.Text = "label";
            // 
            // lblMin3
            // 
            this.lblMin3.AutoSize = true;
            this.lblMin3.BackColor = System.Drawing.Color.Transparent;
            this.lblMin3.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMin3.ForeColor = System.Drawing.Color.Red;
            this.lblMin3.Location = new System.Drawing.Point(66, 179);
            this.lblMin3.Name = "lblMin3";
            this.lblMin3.Size = new System.Drawing.Size(26, 13);
            this.lblMin3.TabIndex = 52;
            this.lblMin3.Text = "label";
            // 
            // lblMin4
            // 
            this.lblMin4.AutoSize = true;
            this.lblMin4.BackColor = System.Drawing.Color.Transparent;
            this.lblMin4.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMin4.ForeColor = System.Drawing.Color.Red;
            this.lblMin4.Location = new System.Drawing.Point(69, 221);
            this.lblMin4.Name = "lblMin4";
            this.lblMin4.Size = new System.Drawing.Size(26, 13);
            this.lblMin4.TabIndex = 53;
            this.lblMin4.Text = "label";
            // 
            // lblMax3
            // 
            this.lblMax3.AutoSize = true;
            this.lblMax3.BackColor = System.Drawing.Color.Transparent;
            this.lblMax3.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax3.ForeColor = System.Drawing.Color.Red;
            this.lblMax3.Location = new System.Drawing.Point(186, 181);
            this.lblMax3.Name = "lblMax3";
            this.lblMax3.Size = new System.Drawing.Size(26, 13);
            this.lblMax3.TabIndex = 55;
            this.lblMax3.Text = "label";
            // 
            // lblMax4
            // 
            this.lblMax4.AutoSize = true;
            this.lblMax4.BackColor = System.Drawing.Color.Transparent;
            this.lblMax4.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax4.ForeColor = System.Drawing.Color.Red;
            this.lblMax4.Location = new System.Drawing.Point(185, 219);
            this.lblMax4.Name = "lblMax4";
            this.lblMax4.Size = new System.Drawing.Size(26, 13);
            this.lblMax4.TabIndex = 56;
            this.lblMax4.Text = "label";
            // 
            // picGameModeButton
            // 
            this.picGameModeButton.BackColor = System.Drawing.Color.Transparent;
            this.picGameModeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGameModeButton.Image = Resource1.imgRGameMode;
            this.picGameModeButton.Location = new System.Drawing.Point(159, 307);
            this.picGameModeButton.Name = "picGameModeButton";
            this.picGameModeButton.Size = new System.Drawing.Size(74, 24);
            this.picGameModeButton.TabIndex = 57;
            this.picGameModeButton.TabStop = false;
            this.picGameModeButton.MouseLeave += new System.EventHandler(this.picGameModeButton_MouseLeave);
            this.picGameModeButton.Click += new System.EventHandler(this.picGameModeButton_Click);
            this.picGameModeButton.MouseHover += new System.EventHandler(this.picGameModeButton_MouseHover);
            // 
            // picAutoOverClockButton
            // 
            this.picAutoOverClockButton.BackColor = System.Drawing.Color.Transparent;
            this.picAutoOverClockButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAutoOverClockButton.Image = Resource1.imgRAutoOverClock;
            this.picAutoOverClockButton.Location = new System.Drawing.Point(18, 307);
            this.picAutoOverClockButton.Name = "picAutoOverClockButton";
            this.picAutoOverClockButton.Size = new System.Drawing.Size(74, 24);
            this.picAutoOverClockButton.TabIndex = 58;
            this.picAutoOverClockButton.TabStop = false;
            this.picAutoOverClockButton.MouseLeave += new System.EventHandler(this.picAutoOverClockButton_MouseLeave);
            this.picAutoOverClockButton.Click += new System.EventHandler(this.picAutoOverClockButton_Click);
            this.picAutoOverClockButton.MouseHover += new System.EventHandler(this.picAutoOverClockButton_MouseHover);
            // 
            // frmRight
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resource1.imgRight;
            this.ClientSize = new System.Drawing.Size(252, 372);
            this.ControlBox = false;
            this.Controls.Add(this.picAutoOverClockButton);
            this.Controls.Add(this.picGameModeButton);
            this.Controls.Add(this.lblMax4);
            this.Controls.Add(this.lblMax3);
            this.Controls.Add(this.lblMin4);
            this.Controls.Add(this.lblMin3);
            this.Controls.Add(this.lblMax2);
            this.Controls.Add(this.lblMin2);
            this.Controls.Add(this.picLock6);
            this.Controls.Add(this.picLock3);
            this.Controls.Add(this.picLock4);
            this.Controls.Add(this.picLock2);
            this.Controls.Add(this.picLock1);
            this.Controls.Add(this.lblMax6);
            this.Controls.Add(this.lblMin6);
            this.Controls.Add(this.lblMax1);
            this.Controls.Add(this.lblMin1);
            this.Controls.Add(this.picVernierButton6);
            this.Controls.Add(this.picVernierButton4);
            this.Controls.Add(this.picVernierButton3);
            this.Controls.Add(this.picVernierButton2);
            this.Controls.Add(this.picVernierButton1);
            this.Controls.Add(this.picSaveBiosFileButton);
            this.Controls.Add(this.picDefaultButton);
            this.Controls.Add(this.picOpenButton);
            this.Controls.Add(this.picBackupButton);
            this.Controls.Add(this.picConfirmButton6);
            this.Controls.Add(this.picConfirmButton4);
            this.Controls.Add(this.picConfirmButton3);
            this.Controls.Add(this.picConfirmButton2);
            this.Controls.Add(this.picConfirmButton1);
            this.Controls.Add(this.txtInput6);
            this.Controls.Add(this.txtInput4);
            this.Controls.Add(this.txtInput3);
            this.Controls.Add(this.txtInput2);
            this.Controls.Add(this.txtInput1);
            this.Controls.Add(this.picInputBox6);
            this.Controls.Add(this.picInputBox4);
            this.Controls.Add(this.picInputBox3);
            this.Controls.Add(this.picInputBox2);
            this.Controls.Add(this.picInputBox1);
            this.Controls.Add(this.picScrollbar6);
            this.Controls.Add(this.picScrollbar4);
            this.Controls.Add(this.picScrollbar3);
            this.Controls.Add(this.picScrollbar2);
            this.Controls.Add(this.picScrollbar1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmRight";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmRight_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmRight_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRight_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScrollbar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackupButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDefaultButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSaveBiosFileButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVernierButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGameModeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoOverClockButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox picScrollbar1;
        private System.Windows.Forms.PictureBox picScrollbar2;
        private System.Windows.Forms.PictureBox picScrollbar3;
        private System.Windows.Forms.PictureBox picScrollbar4;
        private System.Windows.Forms.PictureBox picScrollbar6;
        private System.Windows.Forms.PictureBox picInputBox1;
        private System.Windows.Forms.PictureBox picInputBox2;
        private System.Windows.Forms.PictureBox picInputBox3;
        private System.Windows.Forms.PictureBox picInputBox4;
        private System.Windows.Forms.PictureBox picInputBox6;
        private System.Windows.Forms.TextBox txtInput1;
        private System.Windows.Forms.TextBox txtInput2;
        private System.Windows.Forms.TextBox txtInput3;
        private System.Windows.Forms.TextBox txtInput4;
        private System.Windows.Forms.TextBox txtInput6;
        private System.Windows.Forms.PictureBox picConfirmButton1;
        private System.Windows.Forms.PictureBox picConfirmButton2;
        private System.Windows.Forms.PictureBox picConfirmButton3;
        private System.Windows.Forms.PictureBox picConfirmButton4;
        private System.Windows.Forms.PictureBox picConfirmButton6;
        private System.Windows.Forms.PictureBox picBackupButton;
        private System.Windows.Forms.PictureBox picOpenButton;
        private System.Windows.Forms.PictureBox picDefaultButton;
        private System.Windows.Forms.PictureBox picSaveBiosFileButton;
        private System.Windows.Forms.PictureBox picVernierButton1;
        private System.Windows.Forms.PictureBox picVernierButton2;
        private System.Windows.Forms.PictureBox picVernierButton3;
        private System.Windows.Forms.PictureBox picVernierButton4;
        private System.Windows.Forms.PictureBox picVernierButton6;
        private System.Windows.Forms.Label lblMin1;
        private System.Windows.Forms.Label lblMax1;
        private System.Windows.Forms.Label lblMax6;
        private System.Windows.Forms.Label lblMin6;
        private System.Windows.Forms.PictureBox picLock1;
        private System.Windows.Forms.PictureBox picLock2;
        private System.Windows.Forms.PictureBox picLock4;
        private System.Windows.Forms.PictureBox picLock3;
        private System.Windows.Forms.PictureBox picLock6;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblMin2;
        private System.Windows.Forms.Label lblMax2;
        private System.Windows.Forms.Label lblMin3;
        private System.Windows.Forms.Label lblMin4;
        private System.Windows.Forms.Label lblMax3;
        private System.Windows.Forms.Label lblMax4;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PictureBox picGameModeButton;
        private System.Windows.Forms.PictureBox picAutoOverClockButton;
    }
}
