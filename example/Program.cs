// 解析一行录像信息，逐项显示后再转回字符串
using System;
using IPlayer;

// The whole info line must arrive as one argument, so the usage text shows it quoted.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- \"StartTime=...;TotalTime=...;TotalFrames=...;FrameRate=...;FrameSize=WxH\"");
    return 1;
}
try
{
    RecordInfo info = RecordInfo.Parse(args[0]);
    Console.WriteLine("StartTime:   " + info.StartTime);
    Console.WriteLine("TotalTime:   " + info.TotalTime);
    Console.WriteLine("TotalFrames: " + info.TotalFrames);
    Console.WriteLine("FrameRate:   " + info.FrameRate);
    Console.WriteLine("FrameSize:   " + info.FrameSize);
    Console.WriteLine(info);
    return 0;
}
catch (FormatException e)
{
    // Only a FormatException is reported with exit code 1; any other exception is left unhandled.
    Console.Error.WriteLine(e.Message);
    return 1;
}
