/*
 * Declares the SDK paint callback and the player states. PlayerStateEnum values are distinct
 * powers of two, so they combine, e.g. Open|Play gives 3; the other two enums hold one state at a
 * time.
 */
using System;
using System.Drawing;

namespace IPlayer
{
    /// <summary>
    /// ＳＤＫ的绘图回调函数定义
    /// </summary>
    /// <param name="G">画图操作的接口</param>
    public delegate void PaintCallback(Graphics G);

    /// <summary>
    /// 播放器的操作状态
    /// </summary>
    [Flags]
    public enum PlayerStateEnum
    {
        /// <summary>
        /// Zero, so HasFlag(Other) is true for every value.
        /// </summary>
        Other = 0,
        Open = 1,
        Play = 2,
        Fast = 4,
        Slow = 8,
        OneByOne = 16,
        OneByOneBack = 32,
        Decode = 64
    }

    /// <summary>
    /// 播放器数据打开状态定义
    /// </summary>
    public enum OpenStateEnum
    {
        Other = 0,
        Close = 1,
        FilePlay = 2,
        FileDecode = 3,
        RealDecode = 4,
    }

    /// <summary>
    /// 播放器解码状态定义
    /// </summary>
    public enum PlayStateEnum
    {
        Other = 0,
        Stop = 1,
        Play = 2,
        Pause = 3,
        Single = 4,
    }

}
