/*
 * Checks small Module1 helpers: percentages to fractions, the largest count, and two helpers that
 * only throw.
 */
using System;
using Xunit;
using M = ATFRevitProducerTranslator.Module1;

public unsafe class HelperTests
{
    [Fact]
    public void PercentagesBecomeFractionsUnclamped()
    {
        // The value is divided by 100 with no clamp, so 250 gives 2.5.
        Assert.Equal(0.75, M.cey(null, 75));
        Assert.Equal(2.5, M.cfg(null, 250));
    }

    [Fact]
    public void LargestCountIsLongMax()
    {
        Assert.Equal(long.MaxValue, M.cvq());
    }

    [Fact]
    public void ErrorHelpersAlwaysThrow()
    {
        var argument = Assert.Throws<ArgumentException>(() => M.cax("hName", "bad name"));
        Assert.Equal("hName", argument.ParamName);
        // StartsWith is used because ArgumentException appends the parameter name to its message.
        Assert.StartsWith("bad name", argument.Message);
        Assert.Equal("bad state", Assert.Throws<InvalidOperationException>(() => M.cay("bad state")).Message);
    }
}
