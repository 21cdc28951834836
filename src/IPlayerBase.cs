using System;
using System.Drawing;

namespace IPlayer
{
    /// <summary>
    /// Ｄｅｃｏｄｅ事件定义
    /// </summary>
    public delegate void DecodeCallback(IntPtr buffer, int width, int height);

    /// <summary>
    /// 播放器基类的抽象接口定义
    /// </summary>
    public interface IPlayerBase
    {
        /// <summary>
        /// 一个录像播放完毕时产生的事件
        /// </summary>
        event EventHandler PlayEnd;
        /// <summary>
        /// 播放器控件的OnPaint时产生的绘图事件
        /// </summary>
        event EventHandler<EventArgsPaint> PlayerPaint;
        /// <summary>
        /// 解码有新视频帧时产生的事件
        /// </summary>
        event EventHandler<EventArgsDecode> Decode;

        /// <summary>
        /// 录像数据源
        /// </summary>
        String Area { get; }
        /// <summary>
        /// 录像设备标识
        /// </summary>
        String Device { get; }
        /// <summary>
        /// 录像开始时刻
        /// </summary>
        DateTime StartTime { get; }
        /// <summary>
        /// 录像总时长
        /// </summary>
        TimeSpan TotalTime { get; }
        /// <summary>
        /// 总帧数
        /// </summary>
        uint TotalFrame { get; }
        /// <summary>
        /// 帧率
        /// </summary>
        uint FrameRate { get; }
        /// <summary>
        /// 视频宽高
        /// </summary>
        Size FrameSize { get; }
        /// <summary>
        /// 播放进度
        /// </summary>
        float PlayPosition { get; set; }
        /// <summary>
        /// 已播放时长
        /// </summary>
        TimeSpan PlayedTime { get; set; }
        /// <summary>
        /// 当前帧序号
        /// </summary>
        uint FrameNumber { get; set; }
        /// <summary>
        /// 播放速度
        /// </summary>
        Int32 Speed { get; }

        /// <summary>
        /// 打开一个数据源的录像
        /// </summary>
        /// <param name="area">数据源</param>
        /// <param name="device">设备标识</param>
        /// <param name="time">开始时间</param>
        /// <returns>成功时返回真</returns>
        bool Open(String area, String device, DateTime time);
        /// <summary>
        /// 关闭录像
        /// </summary>
        /// <returns>成功时返回真</returns>
        bool Close();
        /// <summary>
        /// 正常播放速度
        /// </summary>
        /// <returns>成功时返回真</returns>
        bool Play();
        /// <summary>
        /// 停止播放
        /// </summary>
        /// <returns>成功时返回真</returns>
        bool Stop();
        /// <summary>
        /// 暂停
        /// </summary>
        /// <returns>成功时返回真</returns>
        bool Pause();
        /// <summary>
        /// 暂停播放后重新播放的动作
        /// </summary>
        /// <returns>成功时返回真</returns>
        bool Continue();
        /// <summary>
        /// 快放
        /// </summary>
        /// <returns>成功时返回真</returns>
        bool Fast();
        /// <summary>
        /// 慢放
        /// </summary>
        /// <returns>成功时返回真</returns>
        bool Slow();
    }

    /// <summary>
    /// Low-level playback wrapper behind the high-level player. It works on a file or memory buffer
    /// rather than on an area, device and time.
    /// </summary>
    public interface IPlayerSDK
    {
        /// <summary>
        /// Write-only: a single callback is set, unlike the multicast events on the high-level
        /// player.
        /// </summary>
        PaintCallback PaintCallback { set; }
        DecodeCallback DecodeCallback { set; }
        /// <summary>
        /// Window handle the SDK renders into, if the file was opened with one.
        /// </summary>
        IntPtr Handle { get; }
        /// <summary>
        /// Reports what kind of source is open; Close in the enum means nothing is open.
        /// </summary>
        OpenStateEnum OpenState { get; }
        PlayStateEnum PlayState { get; }
        Int32 Width { get; }
        Int32 Height { get; }
        /// <summary>
        /// Signed, so speeds below normal can be expressed alongside speeds above it.
        /// </summary>
        Int32 PlaySpeed { get; }
        /// <summary>
        /// Opens a file and renders into the given window handle.
        /// </summary>
        bool Open(String file, IntPtr handle);
        /// <summary>
        /// Opens a file with no render target.
        /// </summary>
        bool Open(String file);
        /// <summary>
        /// Opens from memory; bufferSize bounds how many bytes are read from buffer.
        /// </summary>
        bool Open(IntPtr buffer, uint bufferSize);

        bool Close();
        bool Play();
        bool Stop();
        bool Pause();
        bool Continue();
        bool Fast();
        bool Slow();
        /// <summary>
        /// Steps one frame forward; OneByOneBack steps one frame back.
        /// </summary>
        bool OneByOne();
        bool OneByOneBack();
        /// <summary>
        /// Total length as an unsigned integer, unlike the TimeSpan exposed by the high-level
        /// player.
        /// </summary>
        UInt32 GetFileTime();
        UInt32 GetTotalFrames();
        UInt32 GetFrameRate();
        /// <summary>
        /// Position as a float fraction, matching PlayPosition on the high-level player.
        /// </summary>
        bool SetPlayPos(float position);
        /// <summary>
        /// Set and Get pairs for position, played time and frame number are three ways to move the
        /// same playback point.
        /// </summary>
        bool SetPlayedTime(uint time);
        bool SetFrameNumber(uint number);
        float GetPlayPos();
        UInt32 GetPlayedTime();
        UInt32 GetFrameNumber();

    }
}
