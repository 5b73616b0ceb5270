/*
 * Exposes the native MyNVAPI.dll GPU monitoring and tuning functions to managed code as private
 * P/Invoke declarations, each paired with a public static wrapper of matching name. Most wrappers
 * pass their arguments straight through and return the native result unchanged. The three-argument
 * SetGpuClock and SetMemClock overloads instead compute a delta scaled by 1000 from a base and a
 * target value and call the relative modify functions. Text results arrive in caller-supplied
 * StringBuilder buffers, and structured results in Infos and Vols structs passed by ref. The class
 * keeps no state of its own; every call but GetPCBTemperature and GetGPUCount selects the device
 * by gpuid.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Colorful.OverClock
{
    public class MyNVAPI
    {
        #region 统一的操作函数
        /// <summary>
        /// Like every bool-returning import here, the result is marshalled by default as a 4-byte
        /// Win32 BOOL, so any nonzero native value reads as true.
        /// </summary>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool restoreAll(int gpuid);
        /// <summary>
        /// CharSet only affects string parameters, so it changes nothing for this int and bool
        /// signature; the enable flag also crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Auto)]
        private static extern bool enableOverclock(int gpuid, bool enable);
        /// <summary>
        /// 获取可用的GPU核心
        /// </summary>
        /// <param name="ninfo">直接返回显卡的序列号名称</param>
        /// <returns>返回获取到的GPU数目</returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Ansi)]
        private static extern int listGPUs(StringBuilder ninfo);
        //获取显卡的信息
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Ansi)]
        private static extern void getNormalInfo(int gpuid, StringBuilder ninfo);
        /// <summary>
        /// 获取PCB的温度
        /// </summary>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern int getPCBTemperature();
        /// <summary>
        /// 获取GPU的温度
        /// </summary>
        /// <param name="gpuid"></param>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern int getGPUTemperature(int gpuid, ref Vols v);

        //枚举所有的频率信息
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool enumClockFreq(int gpuid, ref Infos clks);
        /// <summary>
        /// 获取当前的频率信息
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="ninfo"></param>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Ansi)]
        private static extern bool getClockCurrent(int gpuid, StringBuilder ninfo);

        //获取频率信息
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Ansi)]
        private static extern bool getClockBasePs20(int gpuid, StringBuilder ninfo);


        //获取频率信息
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Ansi)]
        private static extern bool getClockBase(int gpuid, StringBuilder ninfo);

        //获取能量信息
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool getPowerInfos(int gpuid, ref Infos info);
        /// <summary>
        /// 获取风扇的信息
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool getCoolerSettings(int gpuid, ref Infos info);


        /// <summary>
        /// 获取内存使用信息
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="v"></param>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool getUsingMemory(int gpuid, ref Vols v); //获取使用内存

        /// <summary>
        /// 获取GPU和内核的电压
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="v"></param>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool getVoltages(int gpuid, ref Vols v);

        /// <summary>
        /// 设置风扇百分比
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="level"></param>
        /// <param name="policy_code"></param>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool setCoolerLevels(int gpuid, int level, int policy_code);

        /// <summary>
        /// Absolute-value setter behind the two-argument SetGpuClock; the clock value is passed
        /// unscaled, unlike the relative path, which multiplies by 1000.
        /// </summary>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool setGpuClock(int gpuid, int gpu_clk);

        //OverClock the PStates, unit in KHZ: GPU modify
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool modify_gclk(int gpuid, int delta);

        /// <summary>
        /// Absolute-value setter behind the two-argument SetMemClock; as with setGpuClock, no
        /// scaling is applied on the managed side.
        /// </summary>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool setMemClock(int gpuid, int gpu_clk);

        //OverClock the PStates, unit in KHZ: Memory modify
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool modify_mclk(int gpuid, int gpu_clk);

        /// <summary>
        /// 设置GPU的野蛮功率
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="pid"></param>
        /// <param name="power"></param>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool setPower(int gpuid, int pid, int power);

        /// <summary>
        /// 获取安装了几个GPU
        /// </summary>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern int getGPUCount();
        /// <summary>
        /// 设置GPU的野蛮电压，delta:电压大小
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="delta"></param>
        /// <returns></returns>
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Unicode)]
        private static extern bool setVoltages(int gpuid, int delta);

        //获取部分采集控制器的状态
        [DllImport("MyNVAPI.dll", CharSet = CharSet.Ansi)]
        private static extern bool dumpUtilization(int gpuid, StringBuilder ninfo);
        #endregion
        #region 友好的命令接口

        /// <summary>
        /// 恢复原始设置
        /// </summary>
        /// <param name="gpuid"></param>
        /// <returns></returns>
        public static bool RestoreAll(int gpuid)
        {
            // The catch rethrows whatever the native call raises, such as DllNotFoundException
            // when the DLL cannot be loaded or EntryPointNotFoundException when an export is
            // absent, so callers receive the same exception types as a direct call; every wrapper
            // below follows this pattern.
            try
            {
                 return restoreAll(gpuid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A false result from the DLL is returned as is, not turned into an exception, so callers
        /// must check it.
        /// </summary>
        public static bool EnableOverclock(int gpuid, bool enable)
        {
            try
            {
                return enableOverclock(gpuid, enable);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        /// <summary>
        /// ninfo is filled as ANSI text, so its Capacity must be large enough for everything the
        /// DLL writes; the int returned is the GPU count the DLL reports.
        /// </summary>
        public static int ListGPUs(StringBuilder ninfo)
        {
            try
            {
                return listGPUs(ninfo);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        /// <summary>
        /// Returns nothing, so only an exception signals failure; the text lands in ninfo, which
        /// needs enough capacity beforehand.
        /// </summary>
        public static void GetNormalInfo(int gpuid, StringBuilder ninfo)
        {
            try
            {
                getNormalInfo(gpuid, ninfo);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        
        /// <summary>
        /// Takes no gpuid, unlike most wrappers, and returns the native int with no conversion.
        /// </summary>
        public static int GetPCBTemperature()
        {
            try
            {
                return getPCBTemperature();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Because v is passed by ref, its four ints are copied to the DLL and back, so the caller
        /// gets both the int return and the updated struct.
        /// </summary>
        public static int GetGPUTemperature(int gpuid, ref Vols v)
        {
            try
            {
                return getGPUTemperature(gpuid, ref v);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        /// <summary>
        /// The whole Infos struct, a count plus a 5000-byte inline array, is copied in and out on
        /// each call; how count and binfo are laid out is decided by the DLL.
        /// </summary>
        public static bool EnumClockFreq(int gpuid, ref Infos clks)
        {
            try
            {
                return enumClockFreq(gpuid, ref clks);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Current clocks come back as ANSI text in ninfo rather than as numbers, so callers parse
        /// the string themselves.
        /// </summary>
        public static bool GetClockCurrent(int gpuid, StringBuilder ninfo)
        {
            try
            {
                return getClockCurrent(gpuid, ninfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same buffer contract as GetClockCurrent: ninfo must be sized by the caller before the
        /// call.
        /// </summary>
        public static bool GetClockBasePs20(int gpuid, StringBuilder ninfo)
        {
            try
            {
                return getClockBasePs20(gpuid, ninfo);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        /// <summary>
        /// Same buffer contract as GetClockBasePs20, filled through the getClockBase export.
        /// </summary>
        public static bool GetClockBase(int gpuid, StringBuilder ninfo)
        {
            try
            {
                return getClockBase(gpuid, ninfo);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        /// <summary>
        /// Power data comes back in info's byte buffer; its count field tells how much of binfo the
        /// DLL used.
        /// </summary>
        public static bool GetPowerInfos(int gpuid, ref Infos info)
        {
            try
            {
                return getPowerInfos(gpuid, ref info);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        /// <summary>
        /// Fills the same Infos shape as GetPowerInfos, so both results are read the same way on
        /// the managed side.
        /// </summary>
        public static bool GetCoolerSettings(int gpuid, ref Infos info)
        {
            try
            {
                return getCoolerSettings(gpuid, ref info);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        /// <summary>
        /// Memory usage is returned through v; per the Vols notes its values are in MB.
        /// </summary>
        public static bool GetUsingMemory(int gpuid, ref Vols v)
        {
            try
            {
                return getUsingMemory(gpuid, ref v);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }

        /// <summary>
        /// Voltages are returned through v in microvolts, with max holding the set voltage and dcur
        /// the current one.
        /// </summary>
        public static bool GetVoltages(int gpuid, ref Vols v)
        {
            try
            {
                return getVoltages(gpuid, ref v);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }

        /// <summary>
        /// level and policy_code are forwarded without any range check; the DLL alone decides which
        /// values it accepts.
        /// </summary>
        public static bool SetCoolerLevels(int gpuid, int level, int policy_code)
        {
            try
            {
                return setCoolerLevels(gpuid, level, policy_code);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }

        /// <summary>
        /// 设置GPU频率的绝对值
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="gpu_clk"></param>
        /// <returns></returns>
        public static bool SetGpuClock(int gpuid, int gpu_clk)
        {
            // gpu_clk goes to the DLL unchanged, so it must already be in whatever unit
            // setGpuClock expects.
            try
            {
                return setGpuClock(gpuid, gpu_clk);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置GPU频率的相对值
        /// </summary>
        /// <param name="gpu_base_clk"></param>
        /// <param name="gpu_clk"></param>
        /// <returns></returns>
        public static bool SetGpuClock(int gpuid, int gpu_base_clk, int gpu_clk)
        {
            try
            {
                // Scales the difference by 1000 to the kHz unit noted on modify_gclk; for example,
                // base 1006 and target 1100 give 94000, and a target below the base gives a
                // negative delta. Either operand above 2147483 overflows int and wraps in the
                // default unchecked context.
                int delta = gpu_clk * 1000 - gpu_base_clk * 1000;
                return modify_gclk(gpuid, delta);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }

        /// <summary>
        /// 设置GPU显存的绝对值
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="gpu_clk"></param>
        /// <returns></returns>
        public static bool SetMemClock(int gpuid, int gpu_clk)
        {
            try
            {
                // Absolute memory clock, forwarded without the 1000 scaling used by the
                // three-argument overload.
                return setMemClock(gpuid, gpu_clk);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置GPU显存的相对值
        /// </summary>
        /// <param name="gpuid"></param>
        /// <param name="mem_base_clk"></param>
        /// <param name="mem_clk"></param>
        /// <returns></returns>
        public static bool SetMemClock(int gpuid, int mem_base_clk, int mem_clk)
        {
            try
            {
                // Same scaling as the GPU overload: base 3004 and target 3200 give a delta of
                // 196000, sent to modify_mclk.
                int delta = mem_clk * 1000 - mem_base_clk * 1000;
                return modify_mclk(gpuid, delta);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// pid and power are forwarded as is, with no validation on the managed side.
        /// </summary>
        public static bool SetPower(int gpuid, int pid, int power)
        {
            try
            {
                return setPower(gpuid, pid, power);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }

        /// <summary>
        /// Returns the native count as is, without comparing it to ListGPUs.
        /// </summary>
        public static int GetGPUCount()
        {
            try
            {
                return getGPUCount();
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        /// <summary>
        /// delta is passed unscaled, unlike the clock overloads, which multiply by 1000.
        /// </summary>
        public static bool SetVoltages(int gpuid, int delta)
        {
            try
            {
                return setVoltages(gpuid, delta);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        public static bool DumpUtilization(int gpuid, StringBuilder ninfo)
        {
            try
            {
                // Utilization text is written as ANSI into ninfo, which the caller must size
                // first.
                return dumpUtilization(gpuid, ninfo);
            }
            catch (Exception ex)
            {
                throw ex;    
            }
        }
        #endregion
    }
}
