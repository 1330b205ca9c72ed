/*
 * Covers the TargetType helpers. M.bvi maps an output name's extension to a type. bvw and bvx
 * check a name against a type, and bvv lists the extra extensions a type allows. bvz accepts or
 * refuses incremental mode, and bvs with bvt, bwa, bwb and bwc classify a held type. Bad input
 * raises one of three exceptions: ArgumentException with ParamName hOutName or hTargetType,
 * ArgumentNullException for null arguments, or InvalidOperationException for a wrong incremental
 * mode.
 */
using System;
using ATFRevitProducerTranslator;
using Xunit;
using M = ATFRevitProducerTranslator.Module1;

public class TargetTypeTests
{
    [Fact]
    public void OutputTypeComesFromTheExtension()
    {
        // A full Windows path is resolved by its final extension alone: .stp gives STEP.
        Assert.Equal(TargetType.STEP, M.bvi(@"C:\out\model.stp"));
    }

    /// <summary>
    /// Case is ignored (.SAT, .Stpz), and some types take more than one extension: .atfx and .xml
    /// both give ATFXML, while .atfxz gives ATFX.
    /// </summary>
    [Theory]
    [InlineData("a.SAT", (int)TargetType.SAT)]
    [InlineData("a.Stpz", (int)TargetType.STEP)]
    [InlineData("a.atfxz", (int)TargetType.ATFX)]
    [InlineData("a.atfx", (int)TargetType.ATFXML)]
    [InlineData("a.xml", (int)TargetType.ATFXML)]
    [InlineData("a.ufcad", (int)TargetType.UFCAD)]
    [InlineData("a.stlb", (int)TargetType.STL)]
    [InlineData("a.obj", (int)TargetType.OBJ)]
    [InlineData("a.fdxj", (int)TargetType.FDX)]
    [InlineData("a.gbxml", (int)TargetType.GBXML)]
    public void EveryExtensionMapsToItsTypeWhateverItsCase(string name, int expected)
    {
        Assert.Equal((TargetType)expected, M.bvi(name));
    }

    [Theory]
    [InlineData("model.dwg")]
    [InlineData("model")]
    public void UnknownOrMissingExtensionIsRefused(string name)
    {
        // An unrecognised extension and a missing one both throw, with the ParamName hOutName.
        var error = Assert.Throws<ArgumentException>(() => M.bvi(name));
        Assert.Equal("hOutName", error.ParamName);
    }

    [Fact]
    public void OutputNameIsCheckedAgainstTheOptionsType()
    {
        // For the same mismatch, bvw returns false while bvx throws and names hTargetType.
        Assert.True(M.bvw(TargetType.STEP, "a.step"));
        Assert.False(M.bvw(TargetType.STEP, "a.stl"));
        var error = Assert.Throws<ArgumentException>(() => M.bvx(TargetType.OBJ, "a.stl"));
        Assert.Equal("hTargetType", error.ParamName);
    }

    [Fact]
    public void EveryTypeAnOptionsClassFixesMustMatchExactly()
    {
        foreach (TargetType type in new[] { TargetType.STL, TargetType.OBJ, TargetType.STEP, TargetType.FDX, TargetType.GBXML })
        {
            // Each of these five types needs its own extension, so a name that is valid for SAT
            // still gives false.
            Assert.False(M.bvw(type, "a.sat"));
        }
        M.bvx(TargetType.FDX, "a.fdxj");
    }

    [Fact]
    public void GbxmlAlsoTakesXmlWhileOtherTypesHaveNoVariableExtensions()
    {
        // GBXML also takes .xml in any case, and bvv lists it; STEP has no such list, so bvv
        // returns null.
        Assert.True(M.bvw(TargetType.GBXML, "a.XML"));
        Assert.True(M.bvw(TargetType.GBXML, "a.gbxml"));
        Assert.Contains(".xml", M.bvv(TargetType.GBXML));
        Assert.Null(M.bvv(TargetType.STEP));
    }

    [Theory]
    [InlineData((int)TargetType.SAT)]
    [InlineData((int)TargetType.ATFX)]
    [InlineData((int)TargetType.ATFXML)]
    [InlineData((int)TargetType.UFCAD)]
    [InlineData((int)TargetType.AECDM)]
    public void TypesNoOptionsClassFixesTakeAnyName(int type)
    {
        // For these types bvw returns true whatever the extension is.
        Assert.True(M.bvw((TargetType)type, "a.anything"));
    }

    [Fact]
    public void AnUnknownExtensionForAFixedTypeIsRefusedNotMismatched()
    {
        // An extension no type knows makes bvw throw, unlike the known-but-wrong extensions above,
        // which give false.
        Assert.Throws<ArgumentException>(() => M.bvw(TargetType.STL, "a.dwg"));
    }

    [Fact]
    public void NullArgumentsAreRefused()
    {
        Assert.Equal("hTargetType", Assert.Throws<ArgumentNullException>(() => M.bvw(null, "a.stl")).ParamName);
        Assert.Equal("hOutName", Assert.Throws<ArgumentNullException>(() => M.bvw(TargetType.STL, null)).ParamName);
        Assert.Throws<ArgumentNullException>(() => M.bvv(null));
        Assert.Throws<ArgumentNullException>(() => M.bvz(null, false));
    }

    [Fact]
    public void WrongIncrementalModeIsRefused()
    {
        // bvz returns normally when the mode is allowed and throws otherwise; STL accepts only
        // non-incremental.
        M.bvz(TargetType.STL, false);
        Assert.Throws<InvalidOperationException>(() => M.bvz(TargetType.STL, true));
    }

    [Theory]
    [InlineData((int)TargetType.SAT)]
    [InlineData((int)TargetType.STEP)]
    [InlineData((int)TargetType.ATFXML)]
    [InlineData((int)TargetType.OBJ)]
    [InlineData((int)TargetType.GBXML)]
    [InlineData((int)TargetType.AECDM)]
    public void NonIncrementalFormatsRefuseIncremental(int type)
    {
        M.bvz((TargetType)type, false);
        Assert.Throws<InvalidOperationException>(() => M.bvz((TargetType)type, true));
    }

    [Fact]
    public void UfcadMustBeIncrementalFdxIsAlwaysRefusedAndAtfxTakesEither()
    {
        // UFCAD is the reverse of STL, FDX fails either way, and ATFX accepts both.
        M.bvz(TargetType.UFCAD, true);
        Assert.Throws<InvalidOperationException>(() => M.bvz(TargetType.UFCAD, false));
        Assert.Throws<InvalidOperationException>(() => M.bvz(TargetType.FDX, false));
        Assert.Throws<InvalidOperationException>(() => M.bvz(TargetType.FDX, true));
        M.bvz(TargetType.ATFX, true);
        M.bvz(TargetType.ATFX, false);
    }

    [Theory]
    [InlineData((int)TargetType.SAT, false, true, true)]
    [InlineData((int)TargetType.STEP, false, false, true)]
    [InlineData((int)TargetType.ATFX, false, false, false)]
    [InlineData((int)TargetType.ATFXML, false, false, false)]
    [InlineData((int)TargetType.UFCAD, false, true, true)]
    [InlineData((int)TargetType.STL, true, false, true)]
    [InlineData((int)TargetType.OBJ, true, false, false)]
    [InlineData((int)TargetType.FDX, false, false, false)]
    [InlineData((int)TargetType.GBXML, false, false, false)]
    [InlineData((int)TargetType.AECDM, false, false, false)]
    public unsafe void TargetTypeClasses(int value, bool mesh, bool satOrUfcad, bool solid)
    {
        var type = (TargetType)value;
        int storage = -1;
        // bvs sets up the int-sized holder at storage with the type and returns it. bvt then
        // matches only that type, and bwa, bwb and bwc give the mesh, SAT-or-UFCAD and solid flags
        // from the data rows. For example, STL is mesh and solid but not SAT-or-UFCAD.
        TargetTypeIs* holder = M.bvs((TargetTypeIs*)&storage, type);
        Assert.True(M.bvt(holder, type));
        // The check needs a type different from the stored one, so it uses STEP when the stored
        // type is SAT itself.
        Assert.False(M.bvt(holder, type == TargetType.SAT ? TargetType.STEP : TargetType.SAT));
        Assert.Equal(mesh, M.bwa(holder));
        Assert.Equal(satOrUfcad, M.bwb(holder));
        Assert.Equal(solid, M.bwc(holder));
    }
}
