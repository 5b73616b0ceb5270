using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;

namespace Colorful.OverClock
{
	public class frmMonitor : Form
	{
		private System.ComponentModel.IContainer components ;

		private System.Windows.Forms.PictureBox picRealCurve0;
		private System.Windows.Forms.PictureBox picRealCurve1;
		private System.Windows.Forms.PictureBox picRealCurve2;
		private System.Windows.Forms.PictureBox picRealCurve3;
		private System.Windows.Forms.PictureBox picRealCurve4;
		private int CurveHeight, CurveWidth, PanelHeight, PanelWidth;
		private System.Threading.Thread[] RealCurveThread = new Thread[5];
		private System.Drawing.Color backColor, gridColor, curveColor, textColor, boxColor;
		public bool FlagHide = false;
		private volatile bool flagShowText = false;
		volatile int iLocal = -1;
		public float iBaseGPUClock;
		public float iBaseMemoryClock;
		public int CurrentGPUID;
		private static readonly object DrawLock = new object();

		
		#region Windows 窗体设计器生成的代码

		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.picRealCurve0 = new System.Windows.Forms.PictureBox();
            this.picRealCurve1 = new System.Windows.Forms.PictureBox();
            this.picRealCurve2 = new System.Windows.Forms.PictureBox();
            this.picRealCurve3 = new System.Windows.Forms.PictureBox();
            this.picRealCurve4 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve4)).BeginInit();
            this.SuspendLayout();
            // 
            // picRealCurve0
            // 
            this.picRealCurve0.BackColor = System.Drawing.Color.Transparent;
            this.picRealCurve0.Location = new System.Drawing.Point(10, 51);
            this.picRealCurve0.Name = "picRealCurve0";
            this.picRealCurve0.Size = new System.Drawing.Size(460, 65);
            this.picRealCurve0.TabIndex = 67;
            this.picRealCurve0.TabStop = false;
            this.picRealCurve0.MouseLeave += new System.EventHandler(this.picRealCurve_MouseLeave);
            this.picRealCurve0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picRealCurve_MouseMove);
            // 
            // picRealCurve1
            // 
            this.picRealCurve1.BackColor = System.Drawing.Color.Transparent;
            this.picRealCurve1.Location = new System.Drawing.Point(10, 113);
            this.picRealCurve1.Name = "picRealCurve1";
            this.picRealCurve1.Size = new System.Drawing.Size(460, 65);
            this.picRealCurve1.TabIndex = 63;
            this.picRealCurve1.TabStop = false;
            this.picRealCurve1.MouseLeave += new System.EventHandler(this.picRealCurve_MouseLeave);
            this.picRealCurve1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picRealCurve_MouseMove);
            // 
            // picRealCurve2
            // 
            this.picRealCurve2.BackColor = System.Drawing.Color.Transparent;
            this.picRealCurve2.Location = new System.Drawing.Point(10, 175);
            this.picRealCurve2.Name = "picRealCurve2";
            this.picRealCurve2.Size = new System.Drawing.Size(460, 65);
            this.picRealCurve2.TabIndex = 65;
            this.picRealCurve2.TabStop = false;
            this.picRealCurve2.MouseLeave += new System.EventHandler(this.picRealCurve_MouseLeave);
            this.picRealCurve2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picRealCurve_MouseMove);
            // 
            // picRealCurve3
            // 
            this.picRealCurve3.BackColor = System.Drawing.Color.Transparent;
            this.picRealCurve3.Location = new System.Drawing.Point(10, 237);
            this.picRealCurve3.Name = "picRealCurve3";
            this.picRealCurve3.Size = new System.Drawing.Size(460, 65);
            this.picRealCurve3.TabIndex = 64;
            this.picRealCurve3.TabStop = false;
            this.picRealCurve3.MouseLeave += new System.EventHandler(this.picRealCurve_MouseLeave);
            this.picRealCurve3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picRealCurve_MouseMove);
            // 
            // picRealCurve4
            // 
            this.picRealCurve4.BackColor = System.Drawing.Color.Transparent;
            this.picRealCurve4.Location = new System.Drawing.Point(10, 299);
            this.picRealCurve4.Name = "picRealCurve4";
            this.picRealCurve4.Size = new System.Drawing.Size(460, 65);
            this.picRealCurve4.TabIndex = 66;
            this.picRealCurve4.TabStop = false;
            this.picRealCurve4.MouseLeave += new System.EventHandler(this.picRealCurve_MouseLeave);
            this.picRealCurve4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picRealCurve_MouseMove);
            // 
            // frmMonitor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = Resource1.imgBottom;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(479, 372);
            this.ControlBox = false;
            this.Controls.Add(this.picRealCurve4);
            this.Controls.Add(this.picRealCurve3);
            this.Controls.Add(this.picRealCurve2);
            this.Controls.Add(this.picRealCurve1);
            this.Controls.Add(this.picRealCurve0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMonitor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmMonitor_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMonitor_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitor_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealCurve4)).EndInit();
            this.ResumeLayout(false);

		}

		private void frmMonitor_MouseDown( object sender, MouseEventArgs e )
		{
			ReleaseCapture();
			SendMessage( this.Handle, 0x0112, 0xf012, 0 ); // 允许移动窗体
		}
		#endregion

		public frmMonitor()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		// 初始化曲线图 //
		private void frmMonitor_Load(object sender, System.EventArgs e)
		{
			// 曲线图规格初始化 //
			CurveWidth = 400;
			CurveHeight = 40;
			PanelWidth = picRealCurve0.Width;
			PanelHeight = picRealCurve0.Height;

			// 颜色规格初始化 //
			backColor = Color.Black; // 背景颜色 //
			gridColor = Color.DarkGreen; // 网格颜色 //
			curveColor = Color.Lime; // 曲线颜色 //
			textColor = Color.White; // 文字颜色 //
			boxColor = Color.DarkGray; // 边框颜色 //
			// 启动曲线实时监控 //
			try
			{
				InitRealCurve();
			}
			catch {}
		}

		//窗体关闭//
		private void frmMonitor_FormClosing(object sender, FormClosingEventArgs e)
		{
			for (int i = 0; i < 5; i++)
			{
				if (RealCurveThread[i] != null && RealCurveThread[i].IsAlive)
				{
					RealCurveThread[i].Abort();
				}
			}
		}

		// 检查各项数据能否读取，若能，开启相应监控线程 //
		private void InitRealCurve()
		{
			try
			{
				int threadIndex = 0; // 线程索引 //

				// GPU温度监控 //
				Vols t = new Vols();
				MyNVAPI.GetGPUTemperature(0, ref t);
				if (t.max > 0)
				{
					int temp = threadIndex;
					RealCurveThread[threadIndex] = new Thread(delegate(){TemperatureRealCurve(temp);});
					RealCurveThread[threadIndex].Start();
					threadIndex++;
				}
				// GPU频率监控 //
				StringBuilder clock = new StringBuilder(200);
				bool b = MyNVAPI.GetClockCurrent(this.CurrentGPUID, clock);
				if (this.iBaseGPUClock > 0)
				{
					if (b)
					{
						int temp = threadIndex;
						RealCurveThread[threadIndex] = new Thread(delegate(){GPUClockRealCurve(temp);});
						RealCurveThread[threadIndex].Start();
						threadIndex++;
					}
				}
				// GPU显存频率监控 //
				if (this.iBaseMemoryClock > 0)
				{
					if (b)
					{
						int temp = threadIndex;
						RealCurveThread[threadIndex] = new Thread(delegate(){MemoryClockRealCurve(temp);});
						RealCurveThread[threadIndex].Start();
						threadIndex++;
					}
				}
				// 风扇转速监控 //
				Infos info = new Infos();
				info.binfo = new byte[5000];
				if (MyNVAPI.GetCoolerSettings(0, ref info) && info.count > 0)
				{
					int temp = threadIndex;
					RealCurveThread[threadIndex] = new Thread(delegate(){FanSpeedRealCurve(temp);});
					RealCurveThread[threadIndex].Start();
					threadIndex++;
				}
				// GPU电压监控 //
				t = new Vols();
				MyNVAPI.GetVoltages(0, ref t);
				if (t.max > 0)
				{
					int temp = threadIndex;
					RealCurveThread[threadIndex] = new Thread(delegate(){VoltagesRealCurve(temp);});
					RealCurveThread[threadIndex].Start();
				}	
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		// GPU温度曲线监控
		private void TemperatureRealCurve(int panelIndex)
		{
			int iCount = 0;
			double lOsc = 0;
			Vols t = new Vols();
			MyNVAPI.GetGPUTemperature(0, ref t);

			if (t.max > 0)
			{
				int[] values = new int[]{t.cur};
				lOsc = (double)CurveHeight/(t.max-t.min);
				int lNewPix = CurveHeight-(int)((t.cur-t.min)*lOsc);
				Point[] points = new Point[] { new Point(CurveWidth, lNewPix) };
				int minTem = t.cur , maxTem = t.cur;

				while (true)
				{
					Point[] pointsLast = points;
					int[] valuesLast = values;
					
					t = new Vols();
					MyNVAPI.GetGPUTemperature(0, ref t);

					lNewPix = CurveHeight-(int)((t.cur-t.min)*lOsc);
					if (minTem > t.cur) minTem = t.cur;
					if (maxTem < t.cur) maxTem = t.cur;
					Point newPoint = new Point(CurveWidth, lNewPix);
					int numToCopy = (iCount > (CurveWidth - 2))?CurveWidth:iCount+2;
					values = new int[numToCopy];
					values[0] = t.cur;
					points = new Point[numToCopy];
					points[0] = newPoint;
					for (int i = 0; i < numToCopy - 1; i++)
					{
						values[i+1] = valuesLast[i];
						points[i+1] = pointsLast[i];
						points[i+1].X = points[i].X - 1;
					}

					lock (DrawLock) // libgdiplus 不能多线程同时绘制文字 //
					{
					Image bmp = DrawBackground(CurveWidth, CurveHeight, iCount); //网格线图 //
					iCount++; // 图片crol数 //
					if (iCount >= int.MaxValue)
						iCount = (iCount%8) + 400;
					Graphics gp1 = Graphics.FromImage(bmp);
					Pen p = new Pen(curveColor);
					gp1.DrawLines(p, points);
					gp1.Dispose();
					p.Dispose();

					Bitmap resultBmp = new Bitmap(PanelWidth, PanelHeight); // 生成最终结果图片 //
					Graphics gp2 = Graphics.FromImage(resultBmp);
					gp2.Clear(Color.Transparent); // 设置成透明背景 //
					gp2.DrawImage(bmp, 50, 13); // 绘制曲线图背景 //
					// 绘制数字 //
					Font font = new Font("宋体", 9);
					Brush brush = new SolidBrush(textColor);
					gp2.DrawString(string.Format("{0}℃", t.max.ToString()), font, brush, 15, 8);
					gp2.DrawString(string.Format("{0}℃", t.min.ToString()), font, brush, 15, 45);
					gp2.DrawString("GPU温度", font, brush, 400, 0);
					gp2.DrawString(string.Format("{0}℃", t.cur.ToString()), font, brush, 350, 0);
					// 绘制文字 //
					font.Dispose();
					font = new Font("宋体", 8);
					gp2.DrawString(string.Format("最小{0}℃, 最大{1}℃",minTem, maxTem), font, brush, 50, 53);
					gp2.Dispose();
					font.Dispose();
					brush.Dispose();
					bmp.Dispose();

					gp2 = GetRealCurvePanel(panelIndex); // 显示最终结果 //
					gp2.Clear(Color.Transparent); // 设置成透明背景 //
					gp2.DrawImage(resultBmp, 0, 0);
					// 绘制特定位置的文字 //
					int iShowLocal = iLocal; // 鼠标事件随时改写 iLocal，只读一次 //
					if (flagShowText && iShowLocal < points.Length && iShowLocal > 0)
					{
						bmp = Utility.GetTextImage(values[iShowLocal].ToString());
						gp2.DrawImage(bmp, PanelWidth-iShowLocal-10 - System.Text.Encoding.Default.GetByteCount(iShowLocal.ToString())*4/2, 28);
						bmp.Dispose();
					}
					gp2.Dispose();
					resultBmp.Dispose();
					}

					System.Threading.Thread.Sleep(1000);
				}
			}
		}

		// GPU频率曲线监控
		private void GPUClockRealCurve(int panelIndex)
		{
			int iCount = 0;
			double lOsc = 0;

			if (this.iBaseGPUClock > 0)
			{
				int max = (int)(this.iBaseGPUClock * 120 / 100);
				lOsc = (double)CurveHeight/(max);// Gpu时钟区间是0-max //

				StringBuilder sb = new StringBuilder(200);
				MyNVAPI.GetClockCurrent(this.CurrentGPUID, sb);
				string strClocks = sb.ToString();
				float gpuClock = float.Parse(Utility.GetSpecialValueFromStr(strClocks, "gpu"));
				
				float minClock = gpuClock, maxClock = gpuClock;
				int lNewPix = CurveHeight-(int)(lOsc*gpuClock);
				Point[] points = new Point[] { new Point(CurveWidth, lNewPix) };
				float[] values = new float[] {gpuClock};

				while (true)
				{
					Point[] pointsLast = points;
					float[] valuesLast = values;

					// 获取数据 //
					sb = new StringBuilder(200);
					if (MyNVAPI.GetClockCurrent(this.CurrentGPUID, sb))
					{// 成功获取数据 //
						strClocks = sb.ToString();
						gpuClock = float.Parse(Utility.GetSpecialValueFromStr(strClocks, "gpu"));
						if (minClock > gpuClock) minClock = gpuClock;
						if (maxClock < gpuClock) maxClock = gpuClock;
						// 计算新当前点的数据 //
						lNewPix = CurveHeight-(int)(lOsc*gpuClock);
						Point newPoint = new Point(CurveWidth, lNewPix);
						int numToCopy = (iCount > (CurveWidth - 2))?CurveWidth:iCount+2;
						values = new float[numToCopy];
						values[0] = gpuClock;
						points = new Point[numToCopy];
						points[0] = newPoint;

						for (int i = 0; i < numToCopy - 1; i++)
						{
							values[i+1] = valuesLast[i];
							points[i+1] = pointsLast[i];
							points[i+1].X = points[i].X - 1;
						}
					}

					lock (DrawLock) // libgdiplus 不能多线程同时绘制文字 //
					{
					Image bmp = DrawBackground(CurveWidth, CurveHeight, iCount); // 网格线图 //
					iCount++; // 图片crol数 //
					if (iCount >= int.MaxValue)
						iCount = (iCount%8) + 400;
					Graphics gp1 = Graphics.FromImage(bmp);
					Pen p = new Pen(curveColor);
					gp1.DrawLines(p, points);
					gp1.Dispose();
					p.Dispose();

					Bitmap resultBmp = new Bitmap(PanelWidth, PanelHeight); // 生成最终结果图片 //
					Graphics gp2 = Graphics.FromImage(resultBmp);
					gp2.Clear(backColor); // 设置背景颜色 //
					gp2.DrawImage(bmp, 50, 13); // 绘制曲线背景图 //
					// 绘制数字 //
					Font font = new Font("宋体", 9);
					Brush brush = new SolidBrush(textColor);
					gp2.DrawString(string.Format("{0}MHz", max.ToString()), font, brush, 5, 8);
					gp2.DrawString("0MHz", font, brush, 20, 45);
					gp2.DrawString("GPU频率", font, brush, 400, 0);
					gp2.DrawString(string.Format("{0}MHz", gpuClock.ToString()), font, brush, 340, 0);
					// 绘制文字 //
					font.Dispose();
					font = new Font("宋体", 8);
					gp2.DrawString(string.Format("最小{0}MHz, 最大{1}MHz",minClock, maxClock), font, brush, 50, 53);
					gp2.Dispose();
					font.Dispose();
					brush.Dispose();
					bmp.Dispose();

					gp2 = GetRealCurvePanel(panelIndex); // 显示最终结果 //
					gp2.DrawImage(resultBmp, 0, 0);
					// 绘制特定位置的文字 //
					int iShowLocal = iLocal; // 鼠标事件随时改写 iLocal，只读一次 //
					if (flagShowText && iShowLocal < points.Length && iShowLocal > 0)
					{
						bmp = Utility.GetTextImage(values[iShowLocal].ToString());
						gp2.DrawImage(bmp, PanelWidth-iShowLocal-10 - System.Text.Encoding.Default.GetByteCount(iShowLocal.ToString())*4/2, 28);
						bmp.Dispose();
					}
					gp2.Dispose();
					resultBmp.Dispose();
					}

					System.Threading.Thread.Sleep(1000);
				}
			}
		}

		// GPU显存频率曲线监控
		private void MemoryClockRealCurve(int panelIndex)
		{
			int iCount = 0;
			double lOsc = 0;
			
			if (this.iBaseMemoryClock > 0)
			{
				StringBuilder sb = new StringBuilder(200);
				if (MyNVAPI.GetClockCurrent(this.CurrentGPUID, sb))
				{
					string strClocks = sb.ToString();
					int max = (int)(this.iBaseMemoryClock * 120 / 100);
					lOsc = (double)CurveHeight/(max);

					float memClockInit = float.Parse(Utility.GetSpecialValueFromStr(strClocks, "memory"));
					float minClock = memClockInit, maxClock = memClockInit;
					int lNewPix = CurveHeight-(int)(lOsc*memClockInit);
					Point[] points = new Point[] { new Point(CurveWidth, lNewPix) };
					float[] values = new float[] {memClockInit};
					float memClock = memClockInit;

					while (true)
					{
						Point[] pointsLast = points;
						float[] valuesLast = values;

						// 获取数据 //
						sb = new StringBuilder(200);
						if (MyNVAPI.GetClockCurrent(this.CurrentGPUID, sb))
						{// 成功获取数据 //
							strClocks = sb.ToString();
							memClock = (int)float.Parse(Utility.GetSpecialValueFromStr(strClocks, "memory"));
							if (minClock > memClock) minClock = memClock;
							if (maxClock < memClock) maxClock = memClock;
							// 计算新当前点的数据 //
							lNewPix = CurveHeight-(int)(lOsc*memClock);
							Point newPoint = new Point(CurveWidth, lNewPix);
							int numToCopy = (iCount > (CurveWidth - 2))?CurveWidth:iCount+2;
							values = new float[numToCopy];
							values[0] = memClock;
							points = new Point[numToCopy];
							points[0] = newPoint;

							for (int i = 0; i < numToCopy - 1; i++)
							{
								values[i+1] = valuesLast[i];
								points[i+1] = pointsLast[i];
								points[i+1].X = points[i].X - 1;
							}
						}

						lock (DrawLock) // libgdiplus 不能多线程同时绘制文字 //
						{
						Image bmp = DrawBackground(CurveWidth, CurveHeight, iCount); //网格线图 //
						iCount++; // 图片crol数 //
						if (iCount >= int.MaxValue)
							iCount = (iCount%8) + 400;
						Graphics gp1 = Graphics.FromImage(bmp);
						Pen p = new Pen(curveColor);
						gp1.DrawLines(p, points);
						gp1.Dispose();
						p.Dispose();

						Bitmap resultBmp = new Bitmap(PanelWidth, PanelHeight); // 生成最终结果图片 //
						Graphics gp2 = Graphics.FromImage(resultBmp);
						gp2.Clear(backColor); // 设置背景颜色 //
						gp2.DrawImage(bmp, 50, 12); // 绘制曲线图背景 //
						// 绘制数字 //
						Font font = new Font("宋体", 9);
						Brush brush = new SolidBrush(textColor);
						gp2.DrawString(string.Format("{0}MHz", max.ToString()), font, brush, 6, 8);
						gp2.DrawString("0MHz", font, brush, 20, 45);
						gp2.DrawString("显存频率", font, brush, 400, 0);
						gp2.DrawString(string.Format("{0}MHz", memClock.ToString()), font, brush, 340, 0);
						// 绘制文字 //
						font.Dispose();
						font = new Font("宋体", 8);
						gp2.DrawString(string.Format("最小{0}MHz, 最大{1}MHz",minClock, maxClock), font, brush, 50, 53);
						gp2.Dispose();
						font.Dispose();
						brush.Dispose();
						bmp.Dispose();
						
						gp2 = GetRealCurvePanel(panelIndex); // 显示最终结果 //
						gp2.DrawImage(resultBmp, 0, 0);
						// 绘制特定位置的文字 //
						int iShowLocal = iLocal; // 鼠标事件随时改写 iLocal，只读一次 //
						if (flagShowText && iShowLocal < points.Length && iShowLocal > 0)
						{
							bmp = Utility.GetTextImage(values[iShowLocal].ToString());
							gp2.DrawImage(bmp, PanelWidth-iShowLocal-10 - System.Text.Encoding.Default.GetByteCount(iShowLocal.ToString())*4/2, 28);
							bmp.Dispose();
						}
						gp2.Dispose();
						resultBmp.Dispose();
						}
						
						System.Threading.Thread.Sleep(1000);
					}
				}
			}
		}

		// 风扇转速曲线监控
		private void FanSpeedRealCurve(int panelIndex)
		{
			int iCount = 0;
			int max = 5000;
			double lOsc = (double)CurveHeight/max;

			// 初始化风扇转速曲线图 //
			Infos info = new Infos();
			info.binfo = new byte[5000];
			if (MyNVAPI.GetCoolerSettings(0, ref info) && info.count > 0)
			{
				string strInfo = Encoding.Default.GetString(info.binfo);
				int speed = int.Parse(Utility.GetSpecialValueFromStr(strInfo, "speed"));
				int minSpeed = speed , maxSpeed = speed;
				int currentLevel = int.Parse(Utility.GetSpecialValueFromStr(strInfo, "currentLevel"));
				int lNewPix = CurveHeight-(int)(lOsc*speed);
				Point[] points = new Point[] { new Point(CurveWidth, lNewPix) };
				int[] values = new int[] {speed};
				
				while (true)
				{
					Point[] pointsLast = points;
					int[] valuesLast = values;

					// 获取数据 //
					info = new Infos();
					info.binfo = new byte[5000];
					if (MyNVAPI.GetCoolerSettings(0, ref info))
					{
						strInfo = Encoding.Default.GetString(info.binfo);
						speed = int.Parse(Utility.GetSpecialValueFromStr(strInfo, "speed"));
						if (minSpeed > speed) minSpeed = speed;
						if (maxSpeed < speed) maxSpeed = speed;
						// 计算新的点的数据 //
						lNewPix = CurveHeight-(int)(lOsc*speed);
						Point newPoint = new Point(CurveWidth, lNewPix);
						int numToCopy = (iCount > (CurveWidth - 2))?CurveWidth:iCount+2;
						values = new int[numToCopy];
						values[0] = speed;
						points = new Point[numToCopy];
						points[0] = newPoint;

						for (int i = 0; i < numToCopy - 1; i++)
						{
							values[i+1] = valuesLast[i];
							points[i+1] = pointsLast[i];
							points[i+1].X = points[i].X - 1;
						}
					}

					lock (DrawLock) // libgdiplus 不能多线程同时绘制文字 //
					{
					Image bmp = DrawBackground(CurveWidth, CurveHeight, iCount); // 网格线图 //
					iCount++; // 图片crol数 //
					if (iCount >= int.MaxValue)
						iCount = (iCount%8) + 400;
					Graphics gp1 = Graphics.FromImage(bmp);
					Pen p = new Pen(curveColor);
					gp1.DrawLines(p, points);
					gp1.Dispose();
					p.Dispose();

					Bitmap resultBmp = new Bitmap(PanelWidth, PanelHeight); // 生成最终结果图片 //
					Graphics gp2 = Graphics.FromImage(resultBmp);
					gp2.Clear(backColor); // 设置背景颜色 //
					gp2.DrawImage(bmp, 50, 12); // 绘制曲线图背景 //
					// 绘制数字 //
					Font font = new Font("宋体", 9);
					Brush brush = new SolidBrush(textColor);
					gp2.DrawString(string.Format("{0}RPM", max.ToString()), font, brush, 5, 8);
					gp2.DrawString("0RPM", font, brush, 20, 45);
					gp2.DrawString("风扇转速", font, brush, 400, 0);
					gp2.DrawString(string.Format("{0}RPM", speed.ToString()), font, brush, 340, 0);
					// 绘制文字 //
					font.Dispose();
					font = new Font("宋体", 8);
					gp2.DrawString(string.Format("最小{0}RPM, 最大{1}RPM",minSpeed, maxSpeed), font, brush, 50, 53);
					gp2.Dispose();
					font.Dispose();
					brush.Dispose();
					bmp.Dispose();

					gp2 = GetRealCurvePanel(panelIndex); // 显示最终结果 //

					gp2.DrawImage(resultBmp, 0, 0);
					// 绘制特定位置的文字 //
					int iShowLocal = iLocal; // 鼠标事件随时改写 iLocal，只读一次 //
					if (flagShowText && iShowLocal < points.Length && iShowLocal > 0)
					{
						bmp = Utility.GetTextImage(values[iShowLocal].ToString());
						gp2.DrawImage(bmp, PanelWidth-iShowLocal-10 - System.Text.Encoding.Default.GetByteCount(iShowLocal.ToString())*4/2, 28);
						bmp.Dispose();
					}
					gp2.Dispose();
					resultBmp.Dispose();
					}

					System.Threading.Thread.Sleep(1000);
				}
				
			}
		}

		// GPU电压曲线监控 //
		private void VoltagesRealCurve(int panelIndex)
		{
			int iCount = 0;
			int max = 1212000, min = 0;
			double lOsc = 0;
			// 初始化电压监控曲线图 //
			Vols t = new Vols();
			MyNVAPI.GetVoltages(0, ref t);
			if (t.dcur > 0)
			{
				double[] values = new double[] {t.dcur/1000000.0};
				lOsc = (double)CurveHeight/(max-min);
				int lNewPix = CurveHeight-(int)((t.dcur-min)*lOsc);
				Point[] points = new Point[] { new Point(CurveWidth, lNewPix) };
				int minVoltage = t.dcur , maxVoltage = t.dcur;
				
				while (true)
				{
					Point[] pointsLast = points;
					double[] valuesLast = values;

					// 读取数据 //
					t = new Vols();
					MyNVAPI.GetVoltages(0, ref t);

					// 计算曲线图所需数据 //
					lNewPix = CurveHeight-(int)((t.dcur-min)*lOsc);
					if (minVoltage > t.dcur) minVoltage = t.dcur;
					if (maxVoltage < t.dcur) maxVoltage = t.dcur;

					Point newPoint = new Point(CurveWidth, lNewPix);
					int numToCopy = (iCount > (CurveWidth - 2))?CurveWidth:iCount+2;
					values = new double[numToCopy];
					values[0] = t.dcur/1000000.0;
					points = new Point[numToCopy];
					points[0] = newPoint;

					for (int i = 0; i < numToCopy - 1; i++)
					{
						values[i+1] = valuesLast[i];
						points[i+1] = pointsLast[i];
						points[i+1].X = points[i].X - 1;
					}

					// 绘制曲线图 //
					lock (DrawLock) // libgdiplus 不能多线程同时绘制文字 //
					{
					Image bmp = DrawBackground(CurveWidth, CurveHeight, iCount); // 网格线图 //
					iCount++; // 图片crol数 //
					if (iCount >= int.MaxValue)
						iCount = (iCount%8) + 400;
					Graphics gp1 = Graphics.FromImage(bmp);
					Pen p = new Pen(curveColor);
					gp1.DrawLines(p, points);
					gp1.Dispose();
					p.Dispose();
					// 将曲线图附在具有相应大小的底图上 //
					Bitmap resultBmp = new Bitmap(PanelWidth, PanelHeight); // 生成最终结果图片 //
					Graphics gp2 = Graphics.FromImage(resultBmp);
					gp2.Clear(backColor); // 设置背景颜色 //
					gp2.DrawImage(bmp, 50, 13); // 绘制曲线背景图 //

					// 在曲线图上写入结果 //
					Font font = new Font("宋体", 9);
					Brush brush = new SolidBrush(textColor);
					gp2.DrawString(string.Format("{0}V", max/1000000.0), font, brush, 8, 6);
					gp2.DrawString("0V", font, brush, 30, 47);
					gp2.DrawString("GPU电压", font, brush, 400, 0);
					gp2.DrawString(string.Format("{0}V", t.dcur/1000000.0), font, brush, 340, 0);
					font.Dispose();
					font = new Font("宋体", 8);
					gp2.DrawString(string.Format("最小{0}V, 最大{1}V",minVoltage/1000000.0, maxVoltage/1000000.0), font, brush, 50, 53);
					gp2.Dispose();
					font.Dispose();
					brush.Dispose();
					bmp.Dispose();

					// 显示最终结果 //
					gp2 = GetRealCurvePanel(panelIndex); 
					gp2.DrawImage(resultBmp, 0, 0);
					// 绘制特定位置的文字 //
					int iShowLocal = iLocal; // 鼠标事件随时改写 iLocal，只读一次 //
					if (flagShowText && iShowLocal < points.Length && iShowLocal > 0)
					{
						bmp = Utility.GetTextImage(values[iShowLocal].ToString());
						gp2.DrawImage(bmp, PanelWidth-iShowLocal-10 - System.Text.Encoding.Default.GetByteCount(iShowLocal.ToString())*4/2, 28);
						bmp.Dispose();
					}
					gp2.Dispose();
					resultBmp.Dispose();
					}
					
					System.Threading.Thread.Sleep(1000);
				}
			}
		}

		// 画背景，即网格线，根据参数widthRect，heightRect,tick  //
		private Bitmap DrawBackground(int width, int height, int t)
		{
			Point[] pts;
			Pen p = new Pen(gridColor);
			Bitmap result = new Bitmap(width, height);
			Graphics gp = Graphics.FromImage(result);
			gp.Clear(Color.Transparent);
			// 网格线画法:画横线A和竖线B //
			// A //
			int hCount = 8;
			while (hCount < height)
			{
				pts = new Point[2] { new Point(0, height - hCount), new Point(width, height - hCount) };
				gp.DrawLines(p, pts);
				hCount += 8;
			}
			// B //
			int vCount = 0;
			int vter = t%8;
			while (vCount < width)
			{
				pts = new Point[2] { new Point(width-vCount - vter, 0), new Point(width-vCount - vter, height - 1) };
				gp.DrawLines(p, pts);
				vCount += 8;
			}
			Pen p2 = new Pen(boxColor);
			gp.DrawRectangle(p2, 0, 0, width-1, height-1); // 绘制边框 //
			gp.Dispose();
			p.Dispose();
			p2.Dispose();
			return result;
		}

		private Graphics GetRealCurvePanel(int index)
		{
			switch(index)
			{
				case 0 : return picRealCurve0.CreateGraphics();
				case 1 : return picRealCurve1.CreateGraphics();
				case 2 : return picRealCurve2.CreateGraphics();
				case 3 : return picRealCurve3.CreateGraphics();
				case 4 : return picRealCurve4.CreateGraphics();
				default : return null;
			}
		}

		//　以下为特定曲线图的特殊操作 //

		private void picRealCurve_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			flagShowText = true;
			iLocal = PanelWidth-e.X-10;
		}

		private void picRealCurve_MouseLeave(object sender, EventArgs e)
		{
			flagShowText = false;
		}
	}
}
