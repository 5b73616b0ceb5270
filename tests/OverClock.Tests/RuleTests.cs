/*
 * Exercises the overclocking wrapper against a single card, then checks key/value text parsing,
 * card catalogue lookups and settings edge cases. Each reading is pulled out of the reply text
 * with Utility.GetSpecialValueFromStr. Tests that change settings call RestoreAll on card 0 first
 * and last, so their readings don't depend on what another test left behind.
 */
using System.IO;
using System.Text;
using Xunit;

namespace Colorful.OverClock.Tests
{
    public class RuleTests
    {
        [Fact]
        public void EachPublicCallReachesTheCard()
        {
            Assert.True(MyNVAPI.RestoreAll(0));
            Assert.True(MyNVAPI.EnableOverclock(0, true));
            Assert.Equal(1, MyNVAPI.GetGPUCount());
            StringBuilder sb = new StringBuilder(200);
            Assert.Equal(1, MyNVAPI.ListGPUs(sb));
            Assert.Equal("GeForce GTX 680", sb.ToString());
            sb = new StringBuilder(200);
            MyNVAPI.GetNormalInfo(0, sb);
            // The "gpu" value here is 1006, the same base that the clock-offset test passes to
            // SetGpuClock.
            Assert.Equal("1006", Utility.GetSpecialValueFromStr(sb.ToString(), "gpu"));
            Assert.True(MyNVAPI.GetPCBTemperature() > 0);
            Vols v = new Vols();
            int temperature = MyNVAPI.GetGPUTemperature(0, ref v);
            // GetGPUTemperature returns the temperature and also fills v. Comparing arrays checks
            // all four values in one assertion.
            Assert.Equal(new[] { 39, 39, 0, 100 }, new[] { temperature, v.cur, v.min, v.max });
            v = new Vols();
            Assert.True(MyNVAPI.GetUsingMemory(0, ref v));
            Assert.True(v.max > v.cur);
            // binfo is a 5000-byte buffer for EnumClockFreq to fill. count must then equal 12, the
            // length of the text {"cur":1006}.
            Infos clocks = new Infos() { binfo = new byte[5000] };
            Assert.True(MyNVAPI.EnumClockFreq(0, ref clocks));
            Assert.Equal("{\"cur\":1006}".Length, clocks.count);
            sb = new StringBuilder(200);
            Assert.True(MyNVAPI.DumpUtilization(0, sb));
            Assert.NotNull(Utility.GetSpecialValueFromStr(sb.ToString(), "gpu"));

            Assert.True(MyNVAPI.SetMemClock(0, 3100));
            // After this three-argument call, the "memory" value read back below is 3200, the last
            // argument.
            Assert.True(MyNVAPI.SetMemClock(0, 3004, 3200));
            sb = new StringBuilder(200);
            Assert.True(MyNVAPI.GetClockBasePs20(0, sb));
            Assert.Equal("3200", Utility.GetSpecialValueFromStr(sb.ToString(), "memory"));
            Assert.True(MyNVAPI.SetVoltages(0, -100000));
            v = new Vols();
            Assert.True(MyNVAPI.GetVoltages(0, ref v));
            Assert.Equal(900000, v.dcur);
            Assert.True(MyNVAPI.SetPower(0, 0, 80));
            Assert.True(MyNVAPI.SetCoolerLevels(0, 35, 1));
            Assert.True(MyNVAPI.RestoreAll(0));
        }

        [Fact]
        public void GpuClockOffsetIsSentInKhzFromTheBase()
        {
            MyNVAPI.RestoreAll(0);
            // The target of 950 is 56 below the 1006 base, and the current "gpu" clock must then
            // read 950.
            Assert.True(MyNVAPI.SetGpuClock(0, 1006, 950));
            StringBuilder sb = new StringBuilder(200);
            MyNVAPI.GetClockCurrent(0, sb);
            Assert.Equal("950", Utility.GetSpecialValueFromStr(sb.ToString(), "gpu"));
            // 1300 is 294 above the base, and this call must be refused. Card index 1 lies beyond
            // the single card counted earlier, so SetCoolerLevels fails on it.
            Assert.False(MyNVAPI.SetGpuClock(0, 1006, 1300));
            Assert.False(MyNVAPI.SetCoolerLevels(1, 50, 1));
            MyNVAPI.RestoreAll(0);
        }

        [Fact]
        public void SpecialValueMatchesWholeKeysOnly()
        {
            // "cur" is a prefix of "currentLevel", which comes first, yet it must still find 1006.
            // "current" matches no whole key and gives null. The trailing NULs copy a padded
            // buffer.
            string text = "{\"currentLevel\":45,\"cur\":1006,\"name\":\"GTX\"}\0\0\0";
            Assert.Equal("1006", Utility.GetSpecialValueFromStr(text, "cur"));
            Assert.Equal("45", Utility.GetSpecialValueFromStr(text, "currentLevel"));
            Assert.Equal("GTX", Utility.GetSpecialValueFromStr(text, "name"));
            Assert.Null(Utility.GetSpecialValueFromStr(text, "current"));
        }

        [Fact]
        public void CardLookupIsTrimmedCaseBlindWithNaForUnknown()
        {
            Assert.Equal("1536", Graphicslib.GetCard("  geforce gtx 680 ").CUDACore);
            Assert.Equal("480", Graphicslib.GetCard("GeForce GTX 480").CUDACore);
            GraphicsCard unknown = Graphicslib.GetCard(" Radeon X ");
            Assert.Equal(new[] { "Radeon X", "NA", "NA", "NA" }, new[] { unknown.Name, unknown.Technology, unknown.CUDACore, unknown.DirectXSupport });
        }

        [Fact]
        public void SettingsFileAndConfigEdges()
        {
            // A missing directory makes the save return false instead of throwing.
            Assert.False(Utility.SaveCustomerData(new CustomMade(), Path.Combine(Path.GetTempPath(), "no-such-dir", "x.sav")));
            Assert.Null(Utility.GetConfigurationValue("NoSuchKey"));
            // An unknown mode still returns an object, with FanSpeed set to null.
            Assert.Null(Utility.GetCustomMadeParameter("NoSuchMode").FanSpeed);
            Assert.Equal("80", Utility.GetCustomMadeParameter("GameMode").FanSpeed);
        }
    }
}
