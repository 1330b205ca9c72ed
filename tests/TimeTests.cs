/*
 * Checks the std.chrono conversion and arithmetic helpers. Each test passes pointers to plain long
 * and int locals cast to the chrono aliases, so it can set a count and read back what a helper
 * wrote. The expected numbers fix the scales: 3 seconds become 30000000 in ticks, a minute is
 * 60000000000 and a millisecond 1000000 in the nanosecond count.
 */
using Xunit;
using M = ATFRevitProducerTranslator.Module1;
using cj = std.chrono.cj;
using cn = std.chrono.cn;
using co = std.chrono.co;
using cp = std.chrono.cp;
using cs = std.chrono.cs;
using cv = std.chrono.cv;

public unsafe class TimeTests
{
    [Fact]
    public void SecondsBecomeTicksAndAreSubtractedFromATimePoint()
    {
        long seconds = 3, ticks = 0, point = 50000000, result = 0;
        // bti and bto both turn 3 into 30000000, a factor of 10000000; bts subtracts that from
        // point: 50000000 - 30000000 = 20000000.
        M.bti((cn*)&ticks, (cj*)&seconds);
        Assert.Equal(30000000L, ticks);
        M.bto((cn*)&ticks, (cj*)&seconds);
        Assert.Equal(30000000L, M.btn((cn*)&ticks));
        M.bts((cn*)&result, (cn*)&point, (cj*)&seconds);
        Assert.Equal(20000000L, result);
    }

    [Fact]
    public void TickAndSecondCountsAreStoredAndCompared()
    {
        long a = 0, b = 0, value = 7;
        int small = -4;
        // small is an int that btl widens, so the -4 read back by btd keeps its sign.
        M.bth((cn*)&a, &value);
        M.btl((cj*)&b, &small);
        Assert.Equal(7L, a);
        Assert.Equal(-4L, M.btd((cj*)&b));
        // btr is strict less-than: a is not less than itself, and b (0) is less than a (7).
        Assert.False(M.btr((cn*)&a, (cn*)&a));
        Assert.True(M.btr((cn*)&b, (cn*)&a));
    }

    [Fact]
    public void DurationsAreBuiltFromCounts()
    {
        int minutes = 0;
        long seconds = 0, nanos = 0, millis = 0, n = 9;
        ulong big = 0x100000005, u = 12;
        // cta keeps only the low 32 bits, so 0x100000005 becomes 5 in the int minutes; cts writes
        // to a long and keeps the full value.
        M.cta((cs*)&minutes, big);
        Assert.Equal(5, M.cuv((cs*)&minutes));
        M.ctr((cs*)&minutes, &u);
        Assert.Equal(12, minutes);
        M.ctb((cj*)&seconds, u);
        Assert.Equal(12L, seconds);
        M.cts((cj*)&seconds, &big);
        Assert.Equal(0x100000005L, seconds);
        M.ctq((cp*)&nanos, &n);
        Assert.Equal(9L, M.cua((cp*)&nanos));
        M.cuk((cv*)&millis, &n);
        Assert.Equal(9L, M.cul((cv*)&millis));
    }

    [Fact]
    public void UnitsScaleToNanoseconds()
    {
        int minutes = 2;
        long seconds = 3, millis = 4, r = 0;
        // Each unit has two helpers that must agree: 2 minutes give 2 × 60 × 1000000000 =
        // 120000000000, 3 seconds give 3000000000 and 4 ms give 4000000.
        M.cue((cp*)&r, (cs*)&minutes);
        Assert.Equal(120000000000L, r);
        M.cun((cp*)&r, (cs*)&minutes);
        Assert.Equal(120000000000L, r);
        M.cui((cp*)&r, (cj*)&seconds);
        Assert.Equal(3000000000L, r);
        M.cur((cp*)&r, (cj*)&seconds);
        Assert.Equal(3000000000L, r);
        M.cvb((cp*)&r, (cv*)&millis);
        Assert.Equal(4000000L, r);
        M.cvd((cp*)&r, (cv*)&millis);
        Assert.Equal(4000000L, r);
        // cuy truncates: 4999999 nanoseconds is just under 5 ms but gives 4.
        long nanos = 4999999;
        M.cuy((cv*)&r, (cp*)&nanos);
        Assert.Equal(4L, r);
    }

    [Fact]
    public void SumsAndDifferences()
    {
        long point = 10, duration = 5, left = 7000000000, seconds = 2, r = 0;
        // cty and cub add in place (10 + 5, then 15 + 5), cud subtracts into r (20 - 5 = 15), and
        // cup takes whole seconds from a nanosecond count: 7000000000 - 2 × 1000000000.
        M.cty((co*)&point, (cp*)&duration);
        Assert.Equal(15L, point);
        M.cub((cp*)&point, (cp*)&duration);
        Assert.Equal(20L, point);
        M.cud((cp*)&r, (cp*)&point, (cp*)&duration);
        Assert.Equal(15L, r);
        M.cup((cp*)&r, (cp*)&left, (cj*)&seconds);
        Assert.Equal(5000000000L, r);
    }

    [Fact]
    public void ComparisonsAcrossUnits()
    {
        long small = 1, large = 2;
        Assert.True(M.cuo((cj*)&small, (cj*)&large));
        Assert.False(M.cuo((cj*)&large, (cj*)&large));
        Assert.True(M.cuf((cj*)&large, (cj*)&small));
        Assert.False(M.cuf((cj*)&small, (cj*)&large));
        Assert.True(M.cuq((cp*)&small, (cp*)&large));
        Assert.False(M.cuq((cp*)&large, (cp*)&small));

        int minute = 1;
        long justUnder = 59999999999, oneMinute = 60000000000;
        // ctv compares after scaling the minute to 60000000000, so one nanosecond less is below it
        // and an equal count is not.
        Assert.True(M.ctv((cp*)&justUnder, (cs*)&minute));
        Assert.False(M.ctv((cp*)&oneMinute, (cs*)&minute));

        long ms = 1, under = 999999, exact = 1000000, over = 1000001;
        // Against 1 ms = 1000000: cux is less-than, cut is at-least, and cuz asks whether the
        // millisecond side is below the nanosecond side.
        Assert.True(M.cux((cp*)&under, (cv*)&ms));
        Assert.False(M.cut((cp*)&under, (cv*)&ms));
        Assert.True(M.cut((cp*)&exact, (cv*)&ms));
        Assert.False(M.cuz((cv*)&ms, (cp*)&exact));
        Assert.True(M.cuz((cv*)&ms, (cp*)&over));
    }

    [Fact]
    public void TimePointsAreAtMostTheOther()
    {
        long early = 1, late = 2;
        // cuh is strict less-than and cus is less-or-equal, so only cus accepts two equal points.
        Assert.True(M.cuh((co*)&early, (co*)&late));
        Assert.False(M.cuh((co*)&late, (co*)&early));
        Assert.True(M.cus((co*)&early, (co*)&late));
        Assert.True(M.cus((co*)&late, (co*)&late));
        Assert.False(M.cus((co*)&late, (co*)&early));
    }
}
