/*
 * Shows and edits five graphics-card settings (fan level, core clock, memory clock, core voltage
 * and power limit), each as a row of slider, text box, lock icon and confirm button, reading and
 * writing them through MyNVAPI. On load the form warns the user, sizes the slider track, fills
 * every row and then starts a one-second timer that re-reads only the rows still locked, so a row
 * the user has unlocked keeps its edits. Unlocking a row enables its text box and confirm button;
 * a successful confirm writes the value and locks the row again. The min and max fields set by
 * LoadCurrentInfo bound both the slider-to-value mapping and the range check in each confirm
 * handler. The bottom buttons save and reload a parameter file, restore defaults, or apply the
 * game-mode parameter set or a plain restore, with _WorkMode deciding which mode button stays
 * highlighted.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Colorful.OverClock
{
    public partial class frmRight : Form
    {
        public frmRight()
        {
            InitializeComponent();
        }
        #region winAPI
        /// <summary>
        /// ReleaseCapture and SendMessage are called only from frmRight_MouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// Declared with int parameters and a bool return; the caller does not read the return
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(
        IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmRight_Load(object sender, EventArgs e)
        {

            // The warning is modal, so the rows are filled and the timer started only after the
            // user dismisses it. InitControlsStatus must run before LoadCurrentInfo because it
            // computes LengthScrollbar; with that field still 0, every slider would be placed at
            // the left end of its track.
            System.Windows.Forms.MessageBox.Show("请注意：使用专家定制功能\r\n有可能导致系统崩溃，请慎用。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            //初始化数据
            InitControlsStatus();

            //加载数据
            LoadCurrentInfo();

            //刷新
            RefreshCurrent();
        }
       
        /// <summary>
        /// Per-row bounds, numbered like the controls: 1 fan, 2 core clock, 3 memory clock, 4
        /// voltage, 6 power. They stay 0 until LoadCurrentInfo reads a row, and a zero max is what
        /// the lock handlers treat as an unsupported row. Units follow the row: percent for 1 and
        /// 6, MHz for 2 and 3, microvolts for 4.
        /// </summary>
        private int minValue1 = 0, minValue2 = 0, minValue3 = 0, minValue4 = 0, minValue6 = 0;
        private int maxValue1 = 0, maxValue2 = 0, maxValue3 = 0, maxValue4 = 0, maxValue6 = 0;
        /// <summary>
        /// Pixel travel of a vernier along its track, shared by all five rows because their tracks
        /// and verniers have the same designer sizes.
        /// </summary>
        private int LengthScrollbar = 0;
        public bool FlagHide = true;//决定窗体真实的显示状态
        /// <summary>
        /// Base clocks in MHz that the owner must set before the form loads. The row 2 and row 3
        /// ranges are 80% to 120% of these values, and a zero in either one disables the mode,
        /// backup, restore and default buttons in InitControlsStatus.
        /// </summary>
        public float iBaseGPUClock = 0;
        public float iBaseMemoryClock = 0;
        /// <summary>
        /// GPU index passed to the clock reads and writes and to the game-mode fan setting; the
        /// other driver calls in this form use index 0.
        /// </summary>
        public int CurrentGPUID = 0;
        /// <summary>
        /// Holds "GameMode", "AutoMode" or empty; the MouseLeave handlers keep a mode button's
        /// highlighted image while its mode is the current one.
        /// </summary>
        private string _WorkMode = "";
        private void InitControlsStatus()
        {
            txtInput1.Enabled = false;
            txtInput2.Enabled = false;
            txtInput3.Enabled = false;
            txtInput4.Enabled = false;
            txtInput6.Enabled = false;
            // Track width minus vernier width: 107 - 7 = 100 pixels, so one pixel of slider travel
            // equals one hundredth of a row's range.
            LengthScrollbar = picScrollbar1.Width - picVernierButton1.Width;

            lblMin1.Text = "";
            lblMin2.Text = "";
            lblMin3.Text = "";
            lblMin4.Text = "";
            lblMin6.Text = "";

            lblMax1.Text = "";
            lblMax2.Text = "";
            lblMax3.Text = "";
            lblMax4.Text = "";
            lblMax6.Text = "";

            // Nothing in this form re-enables these buttons, so the base clocks must be set before
            // Load runs.
            if (this.iBaseGPUClock == 0 || this.iBaseMemoryClock == 0)
            {
                this.picAutoOverClockButton.Enabled = false;
                this.picGameModeButton.Enabled = false;
                this.picOpenButton.Enabled = false;
                this.picBackupButton.Enabled = false;
                this.picDefaultButton.Enabled = false;
            }
        }

        /// <summary>
        /// 刷新定时器
        /// </summary>
        private void RefreshCurrent()
        {
            // An interval of 1000 ms makes timer1_Tick, and so LoadCurrentInfo, run about once a
            // second until the form closes.
            timer1.Enabled = true;
            timer1.Interval = 1000;
            timer1.Start();
        }
        /// <summary>
        /// 加载信息
        /// </summary>
        private void LoadCurrentInfo()
        {
            // Each row is refreshed only while locked, so the timer does not overwrite a row the
            // user has unlocked. All rows start locked, so the first call fills every one of them.
            // For the fan, the reply is text in a 5000-byte buffer, decoded with the system
            // default encoding and searched for named fields.
            if (flagLock1)
            {
                Infos iFan = new Infos();
                iFan.binfo = new byte[5000];
                if (MyNVAPI.GetCoolerSettings(0, ref iFan) == true)
                {
                    if (iFan.count > 0)
                    {
                        string jsFan = System.Text.Encoding.Default.GetString(iFan.binfo);
                        int CurrentFanspeed = int.Parse(Utility.GetSpecialValueFromStr(jsFan, "currentLevel"));
                        this.minValue1 = int.Parse(Utility.GetSpecialValueFromStr(jsFan, "currentMinLevel"));
                        this.maxValue1 = int.Parse(Utility.GetSpecialValueFromStr(jsFan, "currentMaxLevel"));
                        this.lblMin1.Text = this.minValue1.ToString() + "%";
                        this.lblMax1.Text = this.maxValue1.ToString() + "%";

                        this.txtInput1.Text = CurrentFanspeed.ToString();
                        // Maps the current level to a slider offset. With min 30, max 100 and
                        // level 65, the offset is 100 * 35 / 70 = 50 pixels from the track's left
                        // edge.
                        this.picVernierButton1.Left = picScrollbar1.Left + (int)(LengthScrollbar * 1.0 * (CurrentFanspeed - this.minValue1) / (this.maxValue1 - this.minValue1));
                    }
                }
            }
            // Row 2 is skipped entirely when no base clock was supplied, which leaves maxValue2 at
            // 0 so the lock refuses to open.
            if (this.flagLock2 && iBaseGPUClock > 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(200);
                // Like the memory row, the clock stays 0 if the read fails.
                int iClock2 = 0;
                if (MyNVAPI.GetClockBasePs20(CurrentGPUID, sb))
                {
                    string jsClock2 = sb.ToString();
                    iClock2 = (int)float.Parse(Utility.GetSpecialValueFromStr(jsClock2, "gpu"));
                }
                // The range is ±20% of the base clock, truncated to int: a base of 1500 gives 1200
                // to 1800 MHz.
                this.maxValue2 = (int)(iBaseGPUClock * 120 / 100);
                this.minValue2 = (int)(iBaseGPUClock * 80 / 100);
                this.lblMin2.Text = this.minValue2.ToString() + "MHz";
                this.lblMax2.Text = this.maxValue2.ToString() + "MHz";
                this.txtInput2.Text = iClock2.ToString();
                // A reading at or below the minimum, including the 0 left by a failed read, pins
                // the slider to the left end. Above that, 1350 MHz on a 1200–1800 range sits 100 *
                // 150 / 600 = 25 pixels in.
                if (iClock2 > minValue2)
                    this.picVernierButton2.Left = picScrollbar2.Left + (int)(LengthScrollbar * 1.0 * (iClock2 - this.minValue2) / (this.maxValue2 - this.minValue2));
                else
                    this.picVernierButton2.Left = picScrollbar2.Left;
            }

            // Same scheme as row 2, but it reads the "memory" field of the clock reply; a base of
            // 3500 gives 2800 to 4200 MHz.
            if (this.flagLock3 && iBaseMemoryClock > 0)
            {
                int iMem = 0;
                this.minValue3 = (int)(iBaseMemoryClock * 80 / 100);
                this.maxValue3 = (int)(iBaseMemoryClock * 120 / 100);
                System.Text.StringBuilder sb3 = new System.Text.StringBuilder(200);
                // The clock reply is read again here rather than shared with row 2, so row 3 still
                // refreshes when row 2 is unlocked or skipped.
                if (MyNVAPI.GetClockBasePs20(CurrentGPUID, sb3))
                {
                    string jsClock3 = sb3.ToString();
                    iMem = (int)float.Parse(Utility.GetSpecialValueFromStr(jsClock3, "memory"));
                }
                this.lblMin3.Text = this.minValue3.ToString() + "MHz";
                this.lblMax3.Text = this.maxValue3.ToString() + "MHz";
                this.txtInput3.Text = iMem.ToString();

                if (iMem > minValue3)
                    this.picVernierButton3.Left = picScrollbar3.Left + (int)(LengthScrollbar * 1.0 * (iMem - this.minValue3) / (this.maxValue3 - this.minValue3));
                else
                    this.picVernierButton3.Left = picScrollbar3.Left;
            }
            // Voltage row: values are held in microvolts and the text box shows volts. The range
            // is fixed in code, not read from the card, and it is set only when the read returns a
            // positive dcur; otherwise maxValue4 stays 0 and the lock stays shut.
            if (flagLock4)
            {
                int iCore = 0;
                Vols vs = new Vols();
                MyNVAPI.GetVoltages(0, ref vs);
                if (vs.dcur > 0)
                {
                    // The row shows vs.max as the current voltage; 1000000 is displayed as "1".
                    iCore = vs.max;
                    this.minValue4 = 800000;
                    this.maxValue4 = 1212000;
                    // With the fixed bounds these labels read 0.8V and 1.212V.
                    this.lblMin4.Text = string.Format("{0}V", (minValue4 / 1000000.0));
                    this.lblMax4.Text = string.Format("{0}V", (maxValue4 / 1000000.0));
                    this.txtInput4.Text = string.Format("{0}", (iCore / 1000000.0));
                    if (iCore > minValue4)
                        this.picVernierButton4.Left = picScrollbar4.Left + (int)(LengthScrollbar * 1.0 * (iCore - this.minValue4) / (this.maxValue4 - this.minValue4));
                    else
                        this.picVernierButton4.Left = picScrollbar4.Left;
                }
            }
            // Power row, parsed like the fan row from the current, minimum and maximum limits in
            // the power-info reply, and shown as percentages.
            if (flagLock6)
            {
                Infos iPower = new Infos();
                iPower.binfo = new byte[5000];
                if (MyNVAPI.GetPowerInfos(0, ref iPower) == true)
                {
                    if (iPower.count > 0)
                    {
                        string jsPower = System.Text.Encoding.Default.GetString(iPower.binfo);
                        int CurrentPower = int.Parse(Utility.GetSpecialValueFromStr(jsPower, "powerLimitCurrent"));
                        this.minValue6 = int.Parse(Utility.GetSpecialValueFromStr(jsPower, "powerLimitMin"));
                        this.maxValue6 = int.Parse(Utility.GetSpecialValueFromStr(jsPower, "powerLimitMax"));
                        this.lblMin6.Text = this.minValue6.ToString() + "%";
                        this.lblMax6.Text = this.maxValue6.ToString() + "%";
                        this.txtInput6.Text = CurrentPower.ToString();
                        this.picVernierButton6.Left = picScrollbar6.Left + (int)(LengthScrollbar * 1.0 * (CurrentPower - this.minValue6) / (this.maxValue6 - this.minValue6));
                    }
                }
            }            
        }

        /// <summary>
        /// 定时器函数
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick makes up to five driver reads: fan, the clock reply twice, voltages and
            // power.
            LoadCurrentInfo();
        }

        #region 控件事件
        /// <summary>
        /// 设置风扇
        /// </summary>
        private void picConfirmButton1_Click(object sender, EventArgs e)
        {
            int level = 0;
            // Text that is not a whole number is ignored without a message, unlike the voltage
            // row, which reports it.
            if (int.TryParse(this.txtInput1.Text, out level))
            {
                // The bounds are the ones last read by LoadCurrentInfo. A row that was never read
                // cannot be unlocked, so its confirm button stays disabled.
                if ((level < this.minValue1) || (level > this.maxValue1))
                {
                    System.Windows.Forms.MessageBox.Show("参数超出允许的范围");
                    return;
                }
                int policy = 1;//0:Auto 1:Manual
                if (MyNVAPI.SetCoolerLevels(0, level, policy))
                {
                    System.Windows.Forms.MessageBox.Show("设置成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The slider moves to the new level at once, because the timer refreshes this
                    // row only after it is locked again.
                    this.picVernierButton1.Left = picScrollbar1.Left + (int)(LengthScrollbar * 1.0 * (level - this.minValue1) / (this.maxValue1 - this.minValue1));
                    // The confirm button is enabled only while the row is unlocked, so this toggle
                    // always re-locks it. That disables the box and lets the timer refresh the row
                    // again. On failure the row stays unlocked for another try.
                    this.picLock1_DoubleClick(null, null);

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("设置失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// 设置功耗
        /// </summary>
        private void picConfirmButton6_Click(object sender, EventArgs e)
        {
            int level = 0;
            if (int.TryParse(this.txtInput6.Text, out level))
            {
                if ((level < this.minValue6) || (level > this.maxValue6))
                {
                    System.Windows.Forms.MessageBox.Show("参数超出允许的范围");
                    return;
                }
                // The power level goes in the third argument, with 0 in the first two.
                if (MyNVAPI.SetPower(0, 0, level))
                {
                    System.Windows.Forms.MessageBox.Show("设置成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Re-locks the row as the fan handler does; the slider is left for the next
                    // timer tick to move.
                    this.picLock6_DoubleClick(null, null);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("设置失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// 设置核心频率
        /// </summary>
        private void picConfirmButton2_Click(object sender, EventArgs e)
        {
            int level = 0;
            if (int.TryParse(this.txtInput2.Text, out level))
            {
                if ((level < this.minValue2) || (level > this.maxValue2))
                {
                    System.Windows.Forms.MessageBox.Show("参数超出允许的范围");
                    return;
                }
                // The base clock is passed along with the requested MHz value, truncated to int.
                if (MyNVAPI.SetGpuClock(CurrentGPUID, (int)iBaseGPUClock, level))
                {
                    System.Windows.Forms.MessageBox.Show("设置成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.picLock2_DoubleClick(null, null);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("设置失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// 设置显存频率
        /// </summary>
        private void picConfirmButton3_Click(object sender, EventArgs e)
        {
            int level = 0;
            if (int.TryParse(this.txtInput3.Text, out level))
            {
                if ((level < this.minValue3) || (level > this.maxValue3))
                {
                    System.Windows.Forms.MessageBox.Show("参数超出允许的范围");
                    return;
                }
                // Same call shape as the core clock, using the memory base clock.
                if (MyNVAPI.SetMemClock(CurrentGPUID, (int)iBaseMemoryClock, level))
                {
                    System.Windows.Forms.MessageBox.Show("设置成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.picLock3_DoubleClick(null, null);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("设置失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// 设置核心电压
        /// </summary>
        private void picConfirmButton4_Click(object sender, EventArgs e)
        {
            double level = 0;
            // Parsing uses the current culture, as does the string.Format that fills this box, so
            // the decimal separator the slider writes is the one accepted here.
            if (double.TryParse(this.txtInput4.Text, out level))
            {
                // Volts are converted to microvolts and truncated: 1.1 becomes 1100000 and is
                // checked against 800000–1212000.
                int microvolts = (int)(level * 1000000);
                if ((microvolts < this.minValue4) || (microvolts > this.maxValue4))
                {
                    System.Windows.Forms.MessageBox.Show("参数超出允许的范围");
                    return;
                }
                Vols vol = new Vols();
                MyNVAPI.GetVoltages(0, ref vol);
                // The driver call takes an offset from the vs.max just read, not an absolute
                // value: asking for 1.1 V when vs.max is 1050000 sends +50000. The read is
                // repeated here so the offset reflects the card's state at the moment of the
                // click.
                int delta = microvolts - vol.max;
                if (MyNVAPI.SetVoltages(0, delta))
                {
                    System.Windows.Forms.MessageBox.Show("设置成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.picLock4_DoubleClick(null, null);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("设置失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("输入值非法");
            }
        }
             


        #region 锁定相关
        /// <summary>
        /// true means locked: the box and confirm button are disabled, slider drags are ignored and
        /// the timer refreshes the row. All five rows start locked.
        /// </summary>
        bool flagLock1 = true, flagLock2 = true, flagLock3 = true, flagLock4 = true, flagLock6 = true;
        /// <summary>
        /// Toggles row 1 between locked and unlocked; the confirm handler calls it with nulls after
        /// a successful write. The four other lock handlers follow the same pattern for their rows.
        /// </summary>
        private void picLock1_DoubleClick(object sender, EventArgs e)
        {
            // maxValue1 stays 0 when the fan read failed or returned nothing, and that is taken to
            // mean the row is not supported.
            if (maxValue1 == 0)
            {
                System.Windows.Forms.MessageBox.Show("当前硬件不支持此项目调整");
                return;
            }
            if (flagLock1 == true)
            {
                this.picLock1.Image = Resource1.imgRUnLocked;
                this.picConfirmButton1.Enabled = true;
                this.picConfirmButton1.Cursor = System.Windows.Forms.Cursors.Hand;
                this.flagLock1 = false;
                this.txtInput1.Enabled = true;
            }
            else
            {
                this.picLock1.Image = Resource1.imgRLocked;
                this.picConfirmButton1.Enabled = false;
                this.picConfirmButton1.Cursor = System.Windows.Forms.Cursors.Default;
                this.flagLock1 = true;
                this.txtInput1.Enabled = false;
            }
        }
        /// <summary>
        /// Same toggle for the power row, refused while maxValue6 is 0.
        /// </summary>
        private void picLock6_DoubleClick(object sender, EventArgs e)
        {
            if (maxValue6 == 0)
            {
                System.Windows.Forms.MessageBox.Show("当前硬件不支持此项目调整");
                return;
            }
            if (flagLock6 == true)
            {
                this.picLock6.Image = Resource1.imgRUnLocked;
                this.picConfirmButton6.Enabled = true;
                this.picConfirmButton6.Cursor = System.Windows.Forms.Cursors.Hand;
                this.flagLock6 = false;
                this.txtInput6.Enabled = true;
            }
            else
            {
                this.picLock6.Image = Resource1.imgRLocked;
                this.picConfirmButton6.Enabled = false;
                this.picConfirmButton6.Cursor = System.Windows.Forms.Cursors.Default;
                this.flagLock6 = true;
                this.txtInput6.Enabled = false;
            }
        }
        /// <summary>
        /// Voltage row toggle; maxValue4 is 0 unless a voltage read has returned a positive dcur.
        /// </summary>
        private void picLock4_DoubleClick(object sender, EventArgs e)
        {
            if (maxValue4 == 0)
            {
                System.Windows.Forms.MessageBox.Show("当前硬件不支持此项目调整");
                return;
            }
            if (flagLock4 == true)
            {
                this.picLock4.Image = Resource1.imgRUnLocked;
                this.picConfirmButton4.Enabled = true;
                this.picConfirmButton4.Cursor = System.Windows.Forms.Cursors.Hand;
                this.flagLock4 = false;
                this.txtInput4.Enabled = true;
            }
            else
            {
                this.picLock4.Image = Resource1.imgRLocked;
                this.picConfirmButton4.Enabled = false;
                this.picConfirmButton4.Cursor = System.Windows.Forms.Cursors.Default;
                this.flagLock4 = true;
                this.txtInput4.Enabled = false;
            }
        }

        /// <summary>
        /// Memory row toggle; maxValue3 is 0 when no base memory clock was given.
        /// </summary>
        private void picLock3_DoubleClick(object sender, EventArgs e)
        {
            if (maxValue3 == 0)
            {
                System.Windows.Forms.MessageBox.Show("当前硬件不支持此项目调整");
                return;
            }
            if (flagLock3 == true)
            {
                this.picLock3.Image = Resource1.imgRUnLocked;
                this.picConfirmButton3.Enabled = true;
                this.picConfirmButton3.Cursor = System.Windows.Forms.Cursors.Hand;
                this.flagLock3 = false;
                this.txtInput3.Enabled = true;
            }
            else
            {
                this.picLock3.Image = Resource1.imgRLocked;
                this.picConfirmButton3.Enabled = false;
                this.picConfirmButton3.Cursor = System.Windows.Forms.Cursors.Default;
                this.flagLock3 = true;
                this.txtInput3.Enabled = false;
            }
        }

        /// <summary>
        /// Core row toggle; maxValue2 is 0 when no base core clock was given.
        /// </summary>
        private void picLock2_DoubleClick(object sender, EventArgs e)
        {
            if (maxValue2 == 0)
            {
                System.Windows.Forms.MessageBox.Show("当前硬件不支持此项目调整");
                return;
            }
            if (flagLock2 == true)
            {
                this.picLock2.Image = Resource1.imgRUnLocked;
                this.picConfirmButton2.Enabled = true;
                this.picConfirmButton2.Cursor = System.Windows.Forms.Cursors.Hand;
                this.flagLock2 = false;
                this.txtInput2.Enabled = true;
            }
            else
            {
                this.picLock2.Image = Resource1.imgRLocked;
                this.picConfirmButton2.Enabled = false;
                this.picConfirmButton2.Cursor = System.Windows.Forms.Cursors.Default;
                this.flagLock2 = true;
                this.txtInput2.Enabled = false;
            }
        }
        #endregion

        #region 滑块
        /// <summary>
        /// Shared by all five verniers; it records the cursor's screen position as the start of a
        /// drag. Screen coordinates keep the delta correct while the vernier itself moves under the
        /// mouse.
        /// </summary>
        private void picVernierButton_MouseDown(object sender, MouseEventArgs e)
        {
            _oldPosition = System.Windows.Forms.Cursor.Position;
        }
        /// <summary>
        /// Last cursor position in screen coordinates. All rows share it, since only one vernier is
        /// dragged at a time.
        /// </summary>
        private Point _oldPosition = new Point();
        /// <summary>
        /// Drags the fan vernier while the left button is held and the row is unlocked; the four
        /// other MouseMove handlers repeat this logic for their rows.
        /// </summary>
        private void picVernierButton1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && flagLock1 == false)
            {
                // The proposed left edge is the current one plus the horizontal cursor movement
                // since the last step. At or beyond either end the vernier is clamped and the text
                // set to the exact bound.
                if (picVernierButton1.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X <= picScrollbar1.Left)
                {
                    this.picVernierButton1.Left = picScrollbar1.Left;
                    this.txtInput1.Text = this.minValue1.ToString();
                }
                else if (picVernierButton1.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X >= (picScrollbar1.Left  + LengthScrollbar))
                {
                    this.picVernierButton1.Left = picScrollbar1.Left + LengthScrollbar;
                    this.txtInput1.Text = this.maxValue1.ToString();
                }
                else
                {
                    // The clamped branches do not update _oldPosition, so when the cursor comes
                    // back, movement is still measured from the last in-track position.
                    this.picVernierButton1.Left = this.picVernierButton1.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X;
                    _oldPosition = System.Windows.Forms.Cursor.Position;
                    int left = picVernierButton1.Left - picScrollbar1.Left;
                    // Inverse of the mapping in LoadCurrentInfo, truncated: 50 pixels on a 30–100
                    // range gives 50 * 70 / 100 + 30 = 65.
                    int value = (int)(left * (this.maxValue1 - this.minValue1) * 1.0 / LengthScrollbar) + minValue1;
                    this.txtInput1.Text = value.ToString();
                }
            }
        }

        /// <summary>
        /// Core clock drag; 25 pixels on a 1200–1800 MHz range gives 25 * 600 / 100 + 1200 = 1350.
        /// </summary>
        private void picVernierButton2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && flagLock2 == false)
            {
                if (picVernierButton2.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X <= picScrollbar2.Left)
                {
                    this.picVernierButton2.Left = picScrollbar2.Left;
                    this.txtInput2.Text = this.minValue2.ToString();
                }
                else if (picVernierButton2.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X >= (picScrollbar2.Left + LengthScrollbar))
                {
                    this.picVernierButton2.Left = picScrollbar2.Left + LengthScrollbar;
                    this.txtInput2.Text = this.maxValue2.ToString();
                }
                else
                {
                    this.picVernierButton2.Left = this.picVernierButton2.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X;
                    _oldPosition = System.Windows.Forms.Cursor.Position;
                    int left = picVernierButton2.Left - picScrollbar2.Left;
                    int value = (int)(left * (this.maxValue2 - this.minValue2) * 1.0 / LengthScrollbar) + minValue2;
                    this.txtInput2.Text = value.ToString();
                }
            }
        }
        /// <summary>
        /// Memory clock drag, using the same mapping with the row 3 bounds.
        /// </summary>
        private void picVernierButton3_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && flagLock3 == false)
            {
                if (picVernierButton3.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X <= picScrollbar3.Left)
                {
                    this.picVernierButton3.Left = picScrollbar3.Left;
                    this.txtInput3.Text = this.minValue3.ToString();
                }
                else if (picVernierButton3.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X >= (picScrollbar3.Left + LengthScrollbar))
                {
                    this.picVernierButton3.Left = picScrollbar3.Left + LengthScrollbar;
                    this.txtInput3.Text = this.maxValue3.ToString();
                }
                else
                {
                    this.picVernierButton3.Left = this.picVernierButton3.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X;
                    _oldPosition = System.Windows.Forms.Cursor.Position;
                    int left = picVernierButton3.Left - picScrollbar3.Left;
                    int value = (int)(left * (this.maxValue3 - this.minValue3) * 1.0 / LengthScrollbar) + minValue3;
                    this.txtInput3.Text = value.ToString();
                }
            }
        }
        /// <summary>
        /// Voltage drag; the bounds and result are in microvolts and are written to the box as
        /// volts, which the confirm handler converts back.
        /// </summary>
        private void picVernierButton4_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && flagLock4 == false)
            {
                if (picVernierButton4.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X <= picScrollbar4.Left)
                {
                    this.picVernierButton4.Left = picScrollbar4.Left;
                    this.txtInput4.Text = string.Format("{0}", this.minValue4 / 1000000.0);
                }
                else if (picVernierButton4.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X >= (picScrollbar4.Left + LengthScrollbar))
                {
                    this.picVernierButton4.Left = picScrollbar4.Left + LengthScrollbar;
                    this.txtInput4.Text = string.Format("{0}", this.maxValue4 / 1000000.0);
                }
                else
                {
                    this.picVernierButton4.Left = this.picVernierButton4.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X;
                    _oldPosition = System.Windows.Forms.Cursor.Position;
                    int left = picVernierButton4.Left - picScrollbar4.Left;
                    // value is in microvolts, while the box shows volts. 48 pixels gives 800000 +
                    // 48 * 412000 / 100 = 997760, shown as 0.99776.
                    int value = (int)(left * (this.maxValue4 - this.minValue4) * 1.0 / LengthScrollbar) + minValue4;
                    this.txtInput4.Text = string.Format("{0}", value / 1000000.0);
                }
            }
        }
        /// <summary>
        /// Power limit drag, using the same mapping with the row 6 bounds in percent.
        /// </summary>
        private void picVernierButton6_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && flagLock6 == false)
            {
                if (picVernierButton6.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X <= picScrollbar6.Left)
                {
                    this.picVernierButton6.Left = picScrollbar6.Left;
                    this.txtInput6.Text = this.minValue6.ToString();
                }
                else if (picVernierButton6.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X >= (picScrollbar6.Left + LengthScrollbar))
                {
                    this.picVernierButton6.Left = picScrollbar6.Left + LengthScrollbar;
                    this.txtInput6.Text = this.maxValue6.ToString();
                }
                else
                {
                    this.picVernierButton6.Left = this.picVernierButton6.Left + System.Windows.Forms.Cursor.Position.X - _oldPosition.X;
                    _oldPosition = System.Windows.Forms.Cursor.Position;
                    int left = picVernierButton6.Left - picScrollbar6.Left;
                    int value = (int)(left * (this.maxValue6 - this.minValue6) * 1.0 / LengthScrollbar) + minValue6;
                    this.txtInput6.Text = value.ToString();
                }
            }
        }
        #endregion
        private void frmRight_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse capture is released before the message is sent to the form's own window
            // handle, so a press on the form background is handed to the window system.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xF012, 0);

        }

        private void frmRight_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped and disposed here so that no tick reaches LoadCurrentInfo while
            // the controls are being torn down.
            this.timer1.Stop();
            this.timer1.Dispose();
        }

        private void picDefaultButton_Click(object sender, EventArgs e)
        {
            // Clears the mode highlight first, then restores driver defaults. Overclocking is
            // switched off and the rows reloaded only if the restore succeeds, so a failed restore
            // shows no message.
            this.SetButtonsStatus();
            if (MyNVAPI.RestoreAll(0))
            {
                MyNVAPI.EnableOverclock(0, false);
                System.Windows.Forms.MessageBox.Show("已恢复默认设置", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // Only locked rows are refreshed, so unlocked rows keep their typed values.
                this.LoadCurrentInfo();
            }
        }

        private void picBackupButton_Click(object sender, EventArgs e)
        {
            // Writes a .sav parameter file through Utility.SaveCustomerData; any exception, from
            // the dialog or from the driver reads, is shown as a message.
            try
            {
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.DefaultExt = ".sav";
                saveFileDialog1.Filter = "用户数据文件 (*.sav)|*.sav";
                saveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Each value defaults to "0" when its read fails or returns nothing; on
                    // restore, a 0 means that setting is left alone.
                    string iFanSpeed = "0";
                    string iGPUSpeed = "0";
                    string iPower = "0";

                    Infos info = new Infos();
                    info.binfo = new byte[5000];
                    if (MyNVAPI.GetCoolerSettings(0, ref info) == true)
                    {
                        if (info.count > 0)
                        {
                            string text = System.Text.Encoding.Default.GetString(info.binfo);
                            iFanSpeed = Utility.GetSpecialValueFromStr(text, "currentLevel");
                        }
                    }
                    info = new Infos();
                    info.binfo = new byte[5000];
                    // The GPU clock comes from the "cur" field of EnumClockFreq, not from the
                    // clock reply used by the core-clock row.
                    if (MyNVAPI.EnumClockFreq(0, ref info))
                    {
                        if (info.count > 0)
                        {
                            string text = System.Text.Encoding.Default.GetString(info.binfo);
                            iGPUSpeed = Utility.GetSpecialValueFromStr(text, "cur");
                        }
                    }
                    info = new Infos();
                    info.binfo = new byte[5000];
                    if (MyNVAPI.GetPowerInfos(0, ref info) == true)
                    {
                        if (info.count > 0)
                        {
                            string text = System.Text.Encoding.Default.GetString(info.binfo);
                            iPower= Utility.GetSpecialValueFromStr(text, "powerLimitCurrent");
                        }
                    }
                    // The memory clock comes from the row 3 text box, so if that row is unlocked,
                    // an edited but unconfirmed value is what gets saved.
                    if (Utility.SaveCustomerData(new CustomMade() { FanSpeed = iFanSpeed, GPUClock = iGPUSpeed, MemoryClock = this.txtInput3.Text, Power = iPower }, saveFileDialog1.FileName))
                    {
                        System.Windows.Forms.MessageBox.Show("保存参数文件成功！");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("保存参数文件失败!");
                    }
                }


            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }

        private void picOpenButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the mode highlight before the dialog opens, even if the user then
                // cancels.
                SetButtonsStatus();
                openFileDialog1.DefaultExt = ".sav";
                openFileDialog1.Filter = "用户数据文件 (*.sav)|*.sav";
                openFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CustomMade cs = Utility.GetCustomerData(openFileDialog1.FileName);
                    int iFanSpeed, iGPUSpeed, iMemoryClock, iPower;
                    // All four fields must parse as whole numbers; otherwise nothing is applied
                    // and the user is told the file may be damaged.
                    if (int.TryParse(cs.FanSpeed, out iFanSpeed) && int.TryParse(cs.GPUClock, out iGPUSpeed) && int.TryParse(cs.MemoryClock, out iMemoryClock) && int.TryParse(cs.Power, out iPower))
                    {

                        // Defaults are restored first, so settings saved as 0 end up at their
                        // default values. Every step runs even if an earlier one fails, because
                        // each result goes into its own variable.
                        bool b1 = MyNVAPI.RestoreAll(0);
                        bool b2 = (iFanSpeed == 0) ? true : MyNVAPI.SetCoolerLevels(0, iFanSpeed, 1);
                        bool b3 = (iGPUSpeed == 0) ? true : MyNVAPI.SetGpuClock(0, iGPUSpeed);
                        bool b4 = (iMemoryClock == 0) ? true : MyNVAPI.SetMemClock(0, iMemoryClock);
                        bool b5 = (iPower == 0) ? true : MyNVAPI.SetPower(0, 0, iPower);
                        // A failed step shows no message; the rows are reloaded either way.
                        if (b1 && b2 && b3 && b4 && b5)
                        {
                            System.Windows.Forms.MessageBox.Show("设置成功", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        

                        LoadCurrentInfo();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("参数格式设置有误，\r\n请检查保存的数据文件是否损坏.", "提示信息");
                    }

                }
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }
        private void picSaveBiosFileButton_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void SetButtonsStatus()
        {
            // _WorkMode is cleared before the MouseLeave handlers are called, so both mode buttons
            // drop back to their normal image and height.
            this._WorkMode = "";
            this.picAutoOverClockButton_MouseLeave(null, null);
            this.picGameModeButton_MouseLeave(null, null);
        }

        private void picGameModeButton_Click(object sender, EventArgs e)
        {
            // Applies the parameter set that Utility.GetCustomMadeParameter returns for
            // "GameMode"; zero values are skipped and count as success. Setting _WorkMode first
            // keeps this button highlighted after the mouse leaves, and the next call
            // un-highlights the other mode button.
            _WorkMode = "GameMode";
            this.picAutoOverClockButton_MouseLeave(null, null);

            try
            {
                int iFanSpeed, iGPUSpeed, iMemoryClock, iPower;
                CustomMade cs = Utility.GetCustomMadeParameter(_WorkMode);
                if (int.TryParse(cs.FanSpeed, out iFanSpeed) && int.TryParse(cs.GPUClock, out iGPUSpeed) && int.TryParse(cs.MemoryClock, out iMemoryClock) && int.TryParse(cs.Power, out iPower))
                {
                    bool b1 = (iFanSpeed == 0) ? true : MyNVAPI.SetCoolerLevels(CurrentGPUID, iFanSpeed, 1);
                    bool b2 = (iGPUSpeed == 0) ? true : MyNVAPI.SetGpuClock(CurrentGPUID, (int)iBaseGPUClock, iGPUSpeed);
                    bool b3 = (iMemoryClock == 0) ? true : MyNVAPI.SetMemClock(CurrentGPUID, (int)iBaseMemoryClock, iMemoryClock);
                    // Power uses index 0, while the other three settings use CurrentGPUID.
                    bool b4 = (iPower == 0) ? true : MyNVAPI.SetPower(0, 0, iPower);
                    if (b1 && b2 && b3 && b4)
                    {
                        System.Windows.Forms.MessageBox.Show("设置成功", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("设置失败", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("参数格式设置有误，\r\n请检查配置文件.", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message, "出错提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void picAutoOverClockButton_Click(object sender, EventArgs e)
        {
            // Marks AutoMode as the current mode and restores driver defaults; a failed restore
            // shows nothing. The rows are not reloaded here, so locked rows update on the next
            // tick.
            _WorkMode = "AutoMode";
            this.picGameModeButton_MouseLeave(null, null);
            if (MyNVAPI.RestoreAll(0))
            {
                System.Windows.Forms.MessageBox.Show("设置成功", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void picAutoOverClockButton_MouseHover(object sender, EventArgs e)
        {
            // The height grows to 26 on hover and returns to 24 on leave.
            this.picAutoOverClockButton.Height = 26;
            this.picAutoOverClockButton.Image = Resource1.imgRAutoOverClockEnter;
        }

        private void picAutoOverClockButton_MouseLeave(object sender, EventArgs e)
        {
            // The hover image stays while AutoMode is current, so it also serves as the selected
            // state.
            if (this._WorkMode != "AutoMode")
            {
                this.picAutoOverClockButton.Height = 24;
                this.picAutoOverClockButton.Image = Resource1.imgRAutoOverClock;
            }

        }

        private void picGameModeButton_MouseHover(object sender, EventArgs e)
        {
            // The game-mode hover image is 27 pixels high, one more than the other mode button's.
            this.picGameModeButton.Height = 27;
            this.picGameModeButton.Image = Resource1.imgRGameModeEnter;
        }

        private void picGameModeButton_MouseLeave(object sender, EventArgs e)
        {
            // Same rule as the other mode button, keyed to "GameMode".
            if (this._WorkMode != "GameMode")
            {
                this.picGameModeButton.Height = 24;
                this.picGameModeButton.Image = Resource1.imgRGameMode;
            }
        }
    }
}
