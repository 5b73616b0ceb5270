/*
 * Runs one xUnit test per user job against a main window built the same way Program.Main builds
 * it. The constructor saves the config text, resets card 0 through MyNVAPI.RestoreAll, then
 * creates and shows frmMain, and Dispose reverses this. The tests pass handler names such as
 * btnRight_Click to Ui.Call and compare the array from Ui.Answer with the expected message texts.
 * Fan, Clock and Power read the card's current values back through MyNVAPI, so each job is checked
 * both on screen and on the card.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Colorful.OverClock.Tests
{
    /// <summary>
    /// One test a job, each on a main window created and shown as Program.Main does, with the
    /// card's stand-in back at its defaults and the config file put back afterwards.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// This is the file Utility opens, so tests that store CustomersizeID, CustomersizeImage or
        /// GameMode change it on disk.
        /// </summary>
        protected readonly string ConfigFile = typeof(Utility).Assembly.Location + ".config";
        /// <summary>
        /// Holds the config text from before the test; Dispose writes it back so stored settings do
        /// not carry into the next test.
        /// </summary>
        readonly string config;
        protected frmMain Main;

        /// <summary>
        /// The order matters: the config is saved before anything writes it, and the card is reset
        /// before frmMain_Load reads its base clocks and defaults.
        /// </summary>
        public JobTests()
        {
            this.config = File.ReadAllText(ConfigFile);
            MyNVAPI.RestoreAll(0);
            this.Main = new frmMain();
            this.Main.Show();
        }

        /// <summary>
        /// Closing the main window also closes the monitor through frmMain_FormClosing; only then
        /// is the config text restored.
        /// </summary>
        public void Dispose()
        {
            this.Main.Close();
            File.WriteAllText(ConfigFile, this.config);
        }

        protected T Owned<T>() where T : Form
        {
            // Single fails the test if the main window owns no form of type T or more than one,
            // which would catch duplicate creation.
            return this.Main.OwnedForms.OfType<T>().Single();
        }

        /// <summary>Opens the expert panel from the main window, closing its warning box.</summary>
        protected frmRight OpenRight()
        {
            // Clicking the expert button must produce exactly one message, the stability warning,
            // before the owned frmRight is returned.
            Assert.Equal(new[] { "请注意：使用专家定制功能\r\n有可能导致系统崩溃，请慎用。" }, Ui.Answer(() => Ui.Call(this.Main, "btnRight_Click", null, null)));
            return Owned<frmRight>();
        }

        protected static string Text(Form form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        protected static string Fan()
        {
            // GetCoolerSettings fills a fixed 5000-byte buffer; any zero bytes after the text do
            // not affect the lookup, since the value capture stops at a comma or brace.
            Infos info = new Infos() { binfo = new byte[5000] };
            MyNVAPI.GetCoolerSettings(0, ref info);
            return Utility.GetSpecialValueFromStr(Encoding.Default.GetString(info.binfo), "currentLevel");
        }

        protected static string Clock(string key)
        {
            StringBuilder sb = new StringBuilder(200);
            // Key is gpu or memory; the same 200-capacity buffer as frmMain_Load is used.
            MyNVAPI.GetClockCurrent(0, sb);
            return Utility.GetSpecialValueFromStr(sb.ToString(), key);
        }

        protected static string Power()
        {
            Infos info = new Infos() { binfo = new byte[5000] };
            MyNVAPI.GetPowerInfos(0, ref info);
            // Reads the current power limit, the value the expert panel's row 6 sets.
            return Utility.GetSpecialValueFromStr(Encoding.Default.GetString(info.binfo), "powerLimitCurrent");
        }

        [Fact]
        public void StartShowsCardSpecsAndStoredId()
        {
            // Closes the window from the constructor and opens a new one after storing the ID, so
            // frmMain_Load reads the new value.
            this.Main.Close();
            Utility.SetConfigurationValue("CustomersizeID", "K-42");
            this.Main = new frmMain();
            this.Main.Show();
            Assert.Equal("GeForce GTX 680", Text(this.Main, "lblCardName"));
            Assert.Equal("制造工艺：28nm\r\nCUDA核心：1536\r\nDirectX：DirectX 11.1", Text(this.Main, "lblCardInfo"));
            Assert.Equal("K-42", this.Main.CustomerID);
            // A logo is present whether it comes from the designer resource or from a stored
            // image.
            Assert.NotNull(this.Main.Logo);
        }

        [Fact]
        public void MonitorDrawsFiveCurvesAndToggles()
        {
            frmMonitor monitor = Owned<frmMonitor>();
            Assert.True(monitor.Visible);
            // Gives the curve threads time to start before their state is read.
            Ui.Pump(1500);
            Thread[] threads = Ui.Get<Thread[]>(monitor, "RealCurveThread");
            Assert.All(threads, t => Assert.True(t.IsAlive));
            // A move to x 400 on the first curve picture should turn on the value label, with
            // iLocal expected at 460 − 400 − 10 = 50.
            Ui.Call(monitor, "picRealCurve_MouseMove", Ui.Get<PictureBox>(monitor, "picRealCurve0"), new MouseEventArgs(MouseButtons.None, 0, 400, 30, 0));
            Assert.True(Ui.Get<bool>(monitor, "flagShowText"));
            Assert.Equal(460 - 400 - 10, Ui.Get<int>(monitor, "iLocal"));
            long memory = System.Diagnostics.Process.GetCurrentProcess().WorkingSet64;
            // Redraws run for another 3000 ms, and the working set may grow by at most 2,000,000
            // bytes over that time.
            Ui.Pump(3000);
            Assert.All(threads, t => Assert.True(t.IsAlive));
            // Each redraw frees its pictures, pens, fonts and brushes: memory stays level.
            Assert.InRange(System.Diagnostics.Process.GetCurrentProcess().WorkingSet64 - memory, long.MinValue, 2000000);

            // Two clicks on the main window's button hide the monitor and then show it again.
            Ui.Call(this.Main, "btnMonitor_Click", null, null);
            Assert.False(monitor.Visible);
            Ui.Call(this.Main, "btnMonitor_Click", null, null);
            Assert.True(monitor.Visible);

            // A selected card whose clocks cannot be read gets no clock curves, and its other curves keep running.
            frmMonitor other = new frmMonitor() { Owner = this.Main, iBaseGPUClock = 1006, iBaseMemoryClock = 3004, CurrentGPUID = 1 };
            other.Show();
            Ui.Pump(1200);
            // For card 1, the first three entries must be alive threads and the last two either
            // absent or stopped.
            Assert.Equal(new[] { true, true, true, false, false }, Ui.Get<Thread[]>(other, "RealCurveThread").Select(t => t != null && t.IsAlive));
            other.Close();
        }

        [Fact]
        public void ExpertPanelShowsRowsAndFollowsCard()
        {
            frmRight right = OpenRight();
            Assert.True(right.Visible);
            // Expected minimum, maximum and current text for rows 1, 2, 3, 4 and 6 after
            // RestoreAll; row 5 is not checked.
            Assert.Equal(new[] { "30%", "100%", "40" }, new[] { Text(right, "lblMin1"), Text(right, "lblMax1"), Text(right, "txtInput1") });
            Assert.Equal(new[] { "804MHz", "1207MHz", "1006" }, new[] { Text(right, "lblMin2"), Text(right, "lblMax2"), Text(right, "txtInput2") });
            Assert.Equal(new[] { "2403MHz", "3604MHz", "3004" }, new[] { Text(right, "lblMin3"), Text(right, "lblMax3"), Text(right, "txtInput3") });
            Assert.Equal(new[] { "0.8V", "1.212V", "1" }, new[] { Text(right, "lblMin4"), Text(right, "lblMax4"), Text(right, "txtInput4") });
            Assert.Equal(new[] { "70%", "130%", "100" }, new[] { Text(right, "lblMin6"), Text(right, "lblMax6"), Text(right, "txtInput6") });

            // Changing the fan outside the panel and pumping 1500 ms checks that the panel's own
            // timer refreshes the box without a manual tick.
            MyNVAPI.SetCoolerLevels(0, 55, 1);
            Ui.Pump(1500);
            Assert.Equal("55", Text(right, "txtInput1"));

            // A selected card whose clock read fails: the locked clock rows show 0 on each tick.
            frmRight other = new frmRight() { Owner = this.Main, iBaseGPUClock = 1006, iBaseMemoryClock = 3004, CurrentGPUID = 1 };
            // Opening frmRight shows the warning box, so Show is wrapped as OpenRight's click is.
            Ui.Answer(() => other.Show());
            // One manual tick is enough for both locked clock rows to show 0 on card 1.
            Ui.Call(other, "timer1_Tick", null, null);
            Assert.Equal(new[] { "0", "0" }, new[] { Text(other, "txtInput2"), Text(other, "txtInput3") });
            other.Close();
        }

        [Fact]
        public void LockTogglesRowAndUnsupportedRowStaysLocked()
        {
            frmRight right = OpenRight();
            // The first double-click unlocks row 1, enabling its input and confirm button; the
            // second locks it again.
            Ui.Call(right, "picLock1_DoubleClick", null, null);
            Assert.True(Ui.Get<TextBox>(right, "txtInput1").Enabled);
            Assert.True(Ui.Get<PictureBox>(right, "picConfirmButton1").Enabled);
            Ui.Call(right, "picLock1_DoubleClick", null, null);
            Assert.False(Ui.Get<TextBox>(right, "txtInput1").Enabled);

            // A card that gave no base clock: frmMain then hands the panel 0.
            frmRight bare = new frmRight() { Owner = this.Main };
            Ui.Answer(() => bare.Show());
            Assert.Equal(new[] { "当前硬件不支持此项目调整" }, Ui.Answer(() => Ui.Call(bare, "picLock2_DoubleClick", null, null)));
            Assert.False(Ui.Get<TextBox>(bare, "txtInput2").Enabled);
            // The default button stays disabled on this panel too.
            Assert.False(Ui.Get<PictureBox>(bare, "picDefaultButton").Enabled);
        }

        [Fact]
        public void DraggedKnobFillsBoxPinnedAtTheEnds()
        {
            frmRight right = OpenRight();
            Ui.Call(right, "picLock1_DoubleClick", null, null);
            PictureBox knob = Ui.Get<PictureBox>(right, "picVernierButton1");
            PictureBox bar = Ui.Get<PictureBox>(right, "picScrollbar1");
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

            // The drag is measured from the cursor position at mouse-down (600), not from the
            // MouseEventArgs coordinates, which are all 0.
            Cursor.Position = new Point(600, 500);
            Ui.Call(right, "picVernierButton_MouseDown", knob, left);
            Cursor.Position = new Point(300, 500);
            Ui.Call(right, "picVernierButton1_MouseMove", knob, left);
            // A move 300 px left goes past the bar's start, so the knob is pinned at bar.Left and
            // the box shows the row minimum, 30.
            Assert.Equal(bar.Left, knob.Left);
            Assert.Equal("30", Text(right, "txtInput1"));

            // A second mouse-down at 300 restarts the drag from the pinned knob.
            Ui.Call(right, "picVernierButton_MouseDown", knob, left);
            Cursor.Position = new Point(350, 500);
            Ui.Call(right, "picVernierButton1_MouseMove", knob, left);
            Assert.Equal(bar.Left + 50, knob.Left);
            // 50 px of travel over a 100 px range from 30 to 100 gives 30 + 50 × 0.7 = 65.
            Assert.Equal("65", Text(right, "txtInput1"));

            Cursor.Position = new Point(900, 500);
            // No new mouse-down: the cursor at 900 is far past the end, so the knob is pinned at
            // bar.Left + 100 and the box shows 100.
            Ui.Call(right, "picVernierButton1_MouseMove", knob, left);
            Assert.Equal(bar.Left + 100, knob.Left);
            Assert.Equal("100", Text(right, "txtInput1"));
        }

        [Fact]
        public void SetFanSpeed()
        {
            frmRight right = OpenRight();
            Ui.Call(right, "picLock1_DoubleClick", null, null);
            Ui.Get<TextBox>(right, "txtInput1").Text = "101";
            // 101 is above the fan maximum of 100 and is rejected; the card keeps its default
            // level of 40.
            Assert.Equal(new[] { "参数超出允许的范围" }, Ui.Answer(() => Ui.Call(right, "picConfirmButton1_Click", null, null)));
            Assert.Equal("40", Fan());

            Ui.Get<TextBox>(right, "txtInput1").Text = "75";
            Assert.Equal(new[] { "设置成功！" }, Ui.Answer(() => Ui.Call(right, "picConfirmButton1_Click", null, null)));
            Assert.Equal("75", Fan());
            // A successful set locks the row again, and a timer tick then reads 75 back from the
            // card.
            Assert.False(Ui.Get<TextBox>(right, "txtInput1").Enabled);
            Ui.Call(right, "timer1_Tick", null, null);
            Assert.Equal("75", Text(right, "txtInput1"));
        }

        [Fact]
        public void SetCoreClock()
        {
            frmRight right = OpenRight();
            Ui.Call(right, "picLock2_DoubleClick", null, null);
            // 1100 lies within the 804–1207 range shown for this row; the card's gpu clock and the
            // refreshed box must both read it.
            Ui.Get<TextBox>(right, "txtInput2").Text = "1100";
            Assert.Equal(new[] { "设置成功！" }, Ui.Answer(() => Ui.Call(right, "picConfirmButton2_Click", null, null)));
            Assert.Equal("1100", Clock("gpu"));
            Ui.Call(right, "timer1_Tick", null, null);
            Assert.Equal("1100", Text(right, "txtInput2"));
        }

        [Fact]
        public void SetMemoryClock()
        {
            frmRight right = OpenRight();
            Ui.Call(right, "picLock3_DoubleClick", null, null);
            // 3300 lies within the 2403–3604 memory range.
            Ui.Get<TextBox>(right, "txtInput3").Text = "3300";
            Assert.Equal(new[] { "设置成功！" }, Ui.Answer(() => Ui.Call(right, "picConfirmButton3_Click", null, null)));
            Assert.Equal("3300", Clock("memory"));
            Ui.Call(right, "timer1_Tick", null, null);
            Assert.Equal("3300", Text(right, "txtInput3"));
        }

        [Fact]
        public void SetCoreVoltage()
        {
            frmRight right = OpenRight();
            Ui.Call(right, "picLock4_DoubleClick", null, null);
            Ui.Get<TextBox>(right, "txtInput4").Text = "1.1v";
            // A unit suffix makes the input invalid; only a plain number is accepted.
            Assert.Equal(new[] { "输入值非法" }, Ui.Answer(() => Ui.Call(right, "picConfirmButton4_Click", null, null)));

            Ui.Get<TextBox>(right, "txtInput4").Text = "1.05";
            Assert.Equal(new[] { "设置成功！" }, Ui.Answer(() => Ui.Call(right, "picConfirmButton4_Click", null, null)));
            Vols v = new Vols();
            MyNVAPI.GetVoltages(0, ref v);
            // The accepted 1.05 is read back from the card as 1.05 × 1,000,000 = 1,050,000.
            Assert.Equal(1050000, v.max);
            Ui.Call(right, "timer1_Tick", null, null);
            Assert.Equal("1.05", Text(right, "txtInput4"));
        }

        [Fact]
        public void SetPowerLimit()
        {
            frmRight right = OpenRight();
            Ui.Call(right, "picLock6_DoubleClick", null, null);
            Ui.Get<TextBox>(right, "txtInput6").Text = "120";
            Assert.Equal(new[] { "设置成功！" }, Ui.Answer(() => Ui.Call(right, "picConfirmButton6_Click", null, null)));
            Assert.Equal("120", Power());
            // The box shows 120 right after confirming, without a timer tick.
            Assert.Equal("120", Text(right, "txtInput6"));
        }

        [Fact]
        public void RestoreDefaults()
        {
            frmRight right = OpenRight();
            MyNVAPI.SetCoolerLevels(0, 90, 1);
            // Moves the fan and core clock away from their defaults so the restore has something
            // to undo.
            MyNVAPI.SetGpuClock(0, 1006, 1150);
            Ui.Call(right, "timer1_Tick", null, null);
            Assert.Equal("90", Text(right, "txtInput1"));
            Assert.Equal(new[] { "已恢复默认设置" }, Ui.Answer(() => Ui.Call(right, "picDefaultButton_Click", null, null)));
            // After the restore message, both boxes show the defaults again.
            Assert.Equal(new[] { "40", "1006" }, new[] { Text(right, "txtInput1"), Text(right, "txtInput2") });
        }

        [Fact]
        public void SaveSettings()
        {
            frmRight right = OpenRight();
            MyNVAPI.SetCoolerLevels(0, 66, 1);
            // Memory is not touched, so the saved file must carry its default of 3004 alongside
            // the three changed values.
            MyNVAPI.SetGpuClock(0, 1050);
            MyNVAPI.SetPower(0, 0, 115);
            // A unique temp name keeps runs from reading each other's files; the name is also the
            // answer given to the save dialog.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sav");
            Assert.Equal(new[] { "保存参数文件成功！" }, Ui.Answer(() => Ui.Call(right, "picBackupButton_Click", null, null), file));
            CustomMade saved = Utility.GetCustomerData(file);
            Assert.Equal(new[] { "66", "1050", "3004", "115" }, new[] { saved.FanSpeed, saved.GPUClock, saved.MemoryClock, saved.Power });
            File.Delete(file);
        }

        [Fact]
        public void LoadSettings()
        {
            frmRight right = OpenRight();
            MyNVAPI.SetMemClock(0, 3500);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sav");
            // MemoryClock is written as 0. After loading, memory reads 3004 rather than the 3500
            // set just before.
            Utility.SaveCustomerData(new CustomMade() { FanSpeed = "70", GPUClock = "1100", MemoryClock = "0", Power = "90" }, file);
            Assert.Equal(new[] { "设置成功" }, Ui.Answer(() => Ui.Call(right, "picOpenButton_Click", null, null), file));
            Assert.Equal(new[] { "70", "1100", "3004", "90" }, new[] { Fan(), Clock("gpu"), Clock("memory"), Power() });
            Assert.Equal("70", Text(right, "txtInput1"));

            // The file is cut after GPUClock, so MemoryClock and Power parse as null and the load
            // is refused with the format message.
            File.WriteAllText(file, "{\"FanSpeed\":70,\"GPUClock\":1100");
            Assert.Equal(new[] { "参数格式设置有误，\r\n请检查保存的数据文件是否损坏." }, Ui.Answer(() => Ui.Call(right, "picOpenButton_Click", null, null), file));
            File.Delete(file);
        }

        [Fact]
        public void GameMode()
        {
            frmRight right = OpenRight();
            PictureBox button = Ui.Get<PictureBox>(right, "picGameModeButton");
            Ui.Call(right, "picGameModeButton_MouseHover", null, null);
            // Hovering sets the highlighted image that the assertion after MouseLeave compares
            // against.
            Image highlighted = button.Image;
            Assert.Equal(new[] { "设置成功" }, Ui.Answer(() => Ui.Call(right, "picGameModeButton_Click", null, null)));
            // The GameMode preset in the config file sets the card to these four values.
            Assert.Equal(new[] { "80", "1006", "3004", "110" }, new[] { Fan(), Clock("gpu"), Clock("memory"), Power() });
            Ui.Call(right, "picGameModeButton_MouseLeave", null, null);
            // After a click, MouseLeave keeps the same highlighted image object.
            Assert.Same(highlighted, button.Image);

            // A fan value of 10 is below the row's minimum of 30, so this preset must fail.
            Utility.SetConfigurationValue("GameMode", "{\"FanSpeed\":10,\"GPUClock\":0,\"MemoryClock\":0,\"Power\":110}");
            Assert.Equal(new[] { "设置失败" }, Ui.Answer(() => Ui.Call(right, "picGameModeButton_Click", null, null)));
        }

        [Fact]
        public void AutoMode()
        {
            frmRight right = OpenRight();
            MyNVAPI.SetCoolerLevels(0, 90, 1);
            // Automatic mode brings a fan left at 90 back to 40.
            Assert.Equal(new[] { "设置成功" }, Ui.Answer(() => Ui.Call(right, "picAutoOverClockButton_Click", null, null)));
            Assert.Equal("40", Fan());
        }

        [Fact]
        public void PersonalIdAndLogoSurviveRestart()
        {
            Ui.Call(this.Main, "btnPersonal_Click", null, null);
            frmPersonal personal = Owned<frmPersonal>();
            Assert.True(personal.Visible);
            Assert.True(personal.ClientRectangle.Contains(Ui.Get<PictureBox>(personal, "picOKButton").Bounds));
            // The padded ID must come back trimmed as "Lee" from the main window.
            Ui.Get<TextBox>(personal, "txtID").Text = " Lee ";
            Assert.Equal(new[] { "ID已设置" }, Ui.Answer(() => Ui.Call(personal, "picIDButton_Click", null, null)));
            Assert.Equal("Lee", this.Main.CustomerID);

            // The dialog opens in a folder of its own, so Mono's file dialog has one thumbnail to make.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string picture = Path.Combine(folder, "logo.png");
            Ui.Get<OpenFileDialog>(personal, "openFileDialog1").InitialDirectory = folder;
            // A 200×100 picture must come out at the main logo's 67×61 size.
            new Bitmap(200, 100).Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            Ui.Answer(() => Ui.Call(personal, "picHeadButton_Click", null, null), picture);
            Assert.Equal(new Size(67, 61), personal.imgCurrentLogo.Size);
            Ui.Call(personal, "picOKButton_Click", null, null);
            // Confirming hands the very same image object to the main window and hides the
            // personal form.
            Assert.Same(personal.imgCurrentLogo, this.Main.Logo);
            Assert.False(personal.Visible);

            this.Main.Close();
            // A new main window must restore the ID and logo from the config file. The logo is
            // loaded from disk, so it is a different object of the same size.
            this.Main = new frmMain();
            this.Main.Show();
            Assert.Equal("Lee", this.Main.CustomerID);
            Assert.Equal(new Size(67, 61), this.Main.Logo.Size);
            Assert.NotSame(personal.imgCurrentLogo, this.Main.Logo);
            Directory.Delete(folder, true);
            // Removes the image copy named by CustomersizeImage before the config is restored.
            File.Delete(Application.StartupPath + @"\" + Utility.GetConfigurationValue("CustomersizeImage"));
        }

        [Fact]
        public void DragByBackgroundRunsThroughUser32()
        {
            frmRight right = OpenRight();
            Ui.Call(this.Main, "btnPersonal_Click", null, null);
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            // The background mouse-down handlers of all three forms must run without throwing;
            // nothing else is checked.
            Ui.Call(right, "frmRight_MouseDown", right, press);
            Ui.Call(Owned<frmMonitor>(), "frmMonitor_MouseDown", null, press);
            Ui.Call(Owned<frmPersonal>(), "frmPersonal_MouseDown", null, press);
        }
    }
}
