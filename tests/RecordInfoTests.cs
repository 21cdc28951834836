/*
 * Checks that RecordInfo turns one info line into five values and back. ToString must produce the
 * line whatever the current culture is, Parse must recover every value from it, and Parse must
 * reject malformed text with a FormatException.
 */
using System;
using System.Drawing;
using System.Globalization;
using IPlayer;
using Xunit;

public class RecordInfoTests
{
    /// <summary>
    /// TotalTime 1.02:03:04 reads as days.hours:minutes:seconds, matching TimeSpan(1, 2, 3, 4)
    /// below.
    /// </summary>
    const String Line = "StartTime=2026-08-01 08:30:00;TotalTime=1.02:03:04;TotalFrames=15000;FrameRate=25;FrameSize=704x576";

    [Fact]
    public void ToStringGivesTheInfoLine()
    {
        var info = new RecordInfo(new DateTime(2026, 8, 1, 8, 30, 0), new TimeSpan(1, 2, 3, 4), 15000, 25, new Size(704, 576));
        var culture = CultureInfo.CurrentCulture;
        // The culture is swapped here and restored in finally, so a failing assertion cannot leave
        // it changed for other tests.
        CultureInfo.CurrentCulture = new CultureInfo("fa-IR");
        try { Assert.Equal(Line, info.ToString()); }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void ParseReadsAllFiveValues()
    {
        var info = RecordInfo.Parse(Line);
        Assert.Equal(new DateTime(2026, 8, 1, 8, 30, 0), info.StartTime);
        Assert.Equal(new TimeSpan(1, 2, 3, 4), info.TotalTime);
        Assert.Equal(15000u, info.TotalFrames);
        Assert.Equal(25u, info.FrameRate);
        Assert.Equal(new Size(704, 576), info.FrameSize);
    }

    [Theory]
    [InlineData("")]
    [InlineData("StartTime=2026-08-01 08:30:00;TotalTime=00:10:00;TotalFrames=15000;FrameRate=25")]
    [InlineData("StartTime=2026-08-01 08:30:00;TotalTime=00:10:00;TotalFrames=many;FrameRate=25;FrameSize=704x576")]
    public void ParseRefusesMalformedText(String text)
    {
        Assert.Throws<FormatException>(() => RecordInfo.Parse(text));
    }
}
