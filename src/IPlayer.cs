/*
 * Carries paint and decode data to event handlers and describes one recording as a RecordInfo
 * value. RecordInfo.ToString writes the five fields as one semicolon-separated line in invariant
 * culture. Parse reads exactly that layout back, so a value written by one round-trips through the
 * other, and any other text throws FormatException.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace IPlayer
{
    /// <summary>
    /// 绘图事件参数
    /// </summary>
    public class EventArgsPaint : EventArgs
    {
        public readonly Graphics Graphics;
        public EventArgsPaint(Graphics graphics)
        {
            Graphics = graphics;
        }
    }

    /// <summary>
    /// 解码视频事件
    /// </summary>
    public class EventArgsDecode : EventArgs
    {
        /// <summary>
        /// Only the pointer value is kept; the frame memory it addresses is not copied here.
        /// </summary>
        public readonly IntPtr Buffer;
        public readonly int Width;
        public readonly int Height;
        public EventArgsDecode(IntPtr buffer, int width, int height)
        {
            Buffer = buffer;
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// 录像信息
    /// </summary>
    public struct RecordInfo
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public readonly DateTime StartTime;
        /// <summary>
        /// 播放时长
        /// </summary>
        public readonly TimeSpan TotalTime;
        /// <summary>
        /// 总帧数
        /// </summary>
        public readonly UInt32 TotalFrames;
        /// <summary>
        /// 帧率
        /// </summary>
        public readonly UInt32 FrameRate;
        /// <summary>
        /// 视频宽高
        /// </summary>
        public readonly Size FrameSize;
        /// <summary>
        /// 按字段顺序给出五项录像信息
        /// </summary>
        public RecordInfo(DateTime startTime, TimeSpan totalTime, UInt32 totalFrames, UInt32 frameRate, Size frameSize)
        {
            StartTime = startTime;
            TotalTime = totalTime;
            TotalFrames = totalFrames;
            FrameRate = frameRate;
            FrameSize = frameSize;
        }
        /// <summary>
        /// 信息转字符串显示
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // Invariant culture keeps the digits and separators fixed, so Parse can read the line
            // on any machine. TimeSpan "c" gives forms such as 01:02:03 or, with days, 1.01:02:03,
            // and a 640 by 480 frame ends the line with FrameSize=640x480.
            return String.Format(CultureInfo.InvariantCulture,
                "StartTime={0:yyyy-MM-dd HH:mm:ss};TotalTime={1:c};TotalFrames={2};FrameRate={3};FrameSize={4}x{5}",
                StartTime, TotalTime, TotalFrames, FrameRate, FrameSize.Width, FrameSize.Height);
        }
        /// <summary>
        /// 字符串信息解析
        /// </summary>
        /// <param name="info">信息</param>
        /// <returns>解析结果</returns>
        public static RecordInfo Parse(String info)
        {
            // The ^ and \z anchors make the whole string match or fail. Each field takes
            // everything up to the next semicolon, and the size is split on its single x, so
            // 640x480 gives groups 640 and 480.
            Match m = Regex.Match(info,
                @"^StartTime=([^;]*);TotalTime=([^;]*);TotalFrames=([^;]*);FrameRate=([^;]*);FrameSize=([^;x]*)x([^;x]*)\z");
            CultureInfo c = CultureInfo.InvariantCulture;
            DateTime startTime;
            TimeSpan totalTime;
            UInt32 totalFrames, frameRate;
            Int32 width, height;
            // NumberStyles.None allows digits only, so a sign, a space or a separator, as in -1 or
            // 1,000, fails. Any failed step falls through to the same FormatException.
            if (!m.Success
                || !DateTime.TryParseExact(m.Groups[1].Value, "yyyy-MM-dd HH:mm:ss", c, DateTimeStyles.None, out startTime)
                || !TimeSpan.TryParseExact(m.Groups[2].Value, "c", c, out totalTime)
                || !UInt32.TryParse(m.Groups[3].Value, NumberStyles.None, c, out totalFrames)
                || !UInt32.TryParse(m.Groups[4].Value, NumberStyles.None, c, out frameRate)
                || !Int32.TryParse(m.Groups[5].Value, NumberStyles.None, c, out width)
                || !Int32.TryParse(m.Groups[6].Value, NumberStyles.None, c, out height))
                throw new FormatException("Not a RecordInfo line: \"" + info + "\"");
            return new RecordInfo(startTime, totalTime, totalFrames, frameRate, new Size(width, height));
        }
    }
}
