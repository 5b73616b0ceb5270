/*
 * Shared helpers: appSettings reads and writes against the program's own config file, image
 * scaling, small text bitmaps, and pulling values out of the {"key":value} text that the card
 * library returns. The .sav parameter files and the presets kept in appSettings use that same text
 * shape. SaveCustomerData writes it, and GetCustomerData and GetCustomMadeParameter read it back
 * through ParseCustomMade and GetSpecialValueFromStr. The configuration is reopened on every call,
 * so no state is held between calls.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace Colorful.OverClock
{
    /// <summary>
    /// 公共函数：配置文件读写、图片处理、显卡返回文本的解析和参数文件的读写
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 程序自己的配置文件 OverClock.exe.config，每次重新读取
        /// </summary>
        private static Configuration OpenConfiguration()
        {
            // The file is reopened on each call rather than cached, so a value saved by
            // SetConfigurationValue is seen by the next GetConfigurationValue in the same run.
            return ConfigurationManager.OpenExeConfiguration(typeof(Utility).Assembly.Location);
        }

        /// <summary>
        /// 读取 appSettings 的值，键不存在时返回 null
        /// </summary>
        public static string GetConfigurationValue(string key)
        {
            KeyValueConfigurationElement element = OpenConfiguration().AppSettings.Settings[key];
            return element == null ? null : element.Value;
        }

        /// <summary>
        /// 添加或修改 appSettings 的值并保存，下次启动时仍然有效
        /// </summary>
        public static void SetConfigurationValue(string key, string value)
        {
            Configuration config = OpenConfiguration();
            // The indexer gives null for a missing key, so a new key has to be added; setting
            // Value on a missing key is not possible.
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            // Modified mode writes only the changed settings back to the file.
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// 把图片缩放为 width × height
        /// </summary>
        public static Image ResizeImage(Bitmap original, int width, int height)
        {
            // The new bitmap belongs to the caller and the original is left undisposed; the aspect
            // ratio is not kept, so 200×100 scaled to 67×61 is stretched.
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(original, 0, 0, width, height);
            }
            return result;
        }

        /// <summary>
        /// 从 {"key":value,...} 形式的文本中取出 key 对应的值（整键匹配），找不到时返回 null
        /// </summary>
        public static string GetSpecialValueFromStr(string text, string key)
        {
            // Quoting the key on both sides gives a whole-key match. The optional quote allows
            // string values, and the capture stops at a comma, closing brace or quote. With
            // {"gpu":1006,"memory":3004} and key gpu, the result is "1006". Zero bytes after the
            // closing brace do not reach the capture. An empty value such as "Power":} returns ""
            // rather than null. The key goes through Regex.Escape, so its characters are matched
            // literally.
            Match match = Regex.Match(text, "\"" + Regex.Escape(key) + "\"\\s*:\\s*\"?([^,}\"]*)");
            return match.Success ? match.Groups[1].Value.Trim() : null;
        }

        /// <summary>
        /// 把参数写入 .sav 文件，文本形式与显卡返回的相同
        /// </summary>
        public static bool SaveCustomerData(CustomMade data, string fileName)
        {
            try
            {
                // The doubled braces become literal braces. Values are written unquoted, so a null
                // field is written as an empty value and reads back as "".
                File.WriteAllText(fileName, string.Format("{{\"FanSpeed\":{0},\"GPUClock\":{1},\"MemoryClock\":{2},\"Power\":{3}}}", data.FanSpeed, data.GPUClock, data.MemoryClock, data.Power));
                return true;
            }
            catch (Exception)
            {
                // Any write failure, such as a bad path or a denied folder, is reported as false
                // and not thrown.
                return false;
            }
        }

        /// <summary>
        /// 读取 SaveCustomerData 写入的 .sav 文件，找不到的项为 null
        /// </summary>
        public static CustomMade GetCustomerData(string path)
        {
            // Read errors from File.ReadAllText are not caught here. In a truncated file, each key
            // that is missing ends up null.
            return ParseCustomMade(File.ReadAllText(path));
        }

        /// <summary>
        /// 配置文件中名为 mode 的预设参数（如 GameMode）
        /// </summary>
        public static CustomMade GetCustomMadeParameter(string mode)
        {
            // A missing preset key is turned into "" because Regex.Match throws on null input; all
            // four fields then come back null.
            return ParseCustomMade(GetConfigurationValue(mode) ?? "");
        }

        /// <summary>
        /// Each field is looked up on its own, so one missing key leaves only that field null.
        /// </summary>
        private static CustomMade ParseCustomMade(string text)
        {
            return new CustomMade()
            {
                FanSpeed = GetSpecialValueFromStr(text, "FanSpeed"),
                GPUClock = GetSpecialValueFromStr(text, "GPUClock"),
                MemoryClock = GetSpecialValueFromStr(text, "MemoryClock"),
                Power = GetSpecialValueFromStr(text, "Power")
            };
        }

        /// <summary>
        /// 鼠标所指曲线位置的数值图片，黑色曲线面板上可读
        /// </summary>
        public static Image GetTextImage(string text)
        {
            // The font is disposed when the method returns; the returned bitmap stays with the
            // caller.
            using (Font font = new Font("宋体", 9))
            {
                Size size;
                // A 1×1 bitmap exists only to get a Graphics for measuring before the real size is
                // known.
                using (Bitmap measure = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(measure))
                {
                    size = g.MeasureString(text, font).ToSize();
                }
                // Adds 4 px of width and 2 px of height so the text drawn at (2, 1) has 2 px left
                // and right and 1 px top and bottom.
                Bitmap result = new Bitmap(size.Width + 4, size.Height + 2);
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.Clear(Color.DimGray);
                    g.DrawString(text, font, Brushes.Yellow, 2, 1);
                }
                return result;
            }
        }
    }
}
