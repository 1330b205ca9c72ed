/*
 * Drives Module1 engine calls against memory the tests own and read word by word: unit settings on
 * the stack, handle slots held in longs, a snapshot stream and an exception pointer. Each test
 * passes its storage under the engine's pointer type, checks the raw contents and then releases
 * it, after which a released slot must read 0.
 */
using System.Collections.Generic;
using ATF;
using ATFRevitProducerTranslator;
using Autodesk.Revit.DB;
using Xunit;
using M = ATFRevitProducerTranslator.Module1;

public unsafe class EngineCallTests
{
    private class Converter : IATFGeometrySerializationIdConverter { }

    /// <summary>The stand-in's unit settings: use-model flag, scale type, unit type.</summary>
    private static int[] Units(ExportUnit unit)
    {
        // Each slot starts at -1 so the assertions can tell a slot that cbq left alone from one it
        // set to 0, the value of both UNIT_LENGTH_INCH and UNIT_SCALE_TYPE_ONLY.
        int* settings = stackalloc int[3] { -1, -1, -1 };
        M.cbq((EditableUnitScaleSettings*)settings, unit);
        return new[] { settings[0], settings[1], settings[2] };
    }

    [Fact]
    public void LengthUnitIsSetOnTheUnitSettings()
    {
        Assert.Equal(new[] { 1, (int)UnitScaleTypeEnum.UNIT_SCALE_TYPE_ONLY, (int)UnitTypeEnum.UNIT_LENGTH_MILLIMETER }, Units(ExportUnit.Millimeter));
    }

    [Fact]
    public void EachExplicitUnitSetsItsLengthUnit()
    {
        Assert.Equal((int)UnitTypeEnum.UNIT_LENGTH_INCH, Units(ExportUnit.Inch)[2]);
        Assert.Equal((int)UnitTypeEnum.UNIT_LENGTH_FOOT, Units(ExportUnit.Foot)[2]);
        Assert.Equal((int)UnitTypeEnum.UNIT_LENGTH_CENTIMETER, Units(ExportUnit.Centimeter)[2]);
        Assert.Equal((int)UnitTypeEnum.UNIT_LENGTH_METER, Units(ExportUnit.Meter)[2]);
    }

    [Fact]
    public void DefaultTakesTheFullScaleAndAnUnlistedUnitSetsNone()
    {
        // Default leaves the unit slot at -1, and an unlisted value such as 99 still takes the
        // scale-only type but no unit.
        Assert.Equal(new[] { 1, (int)UnitScaleTypeEnum.UNIT_SCALE_TYPE_FULL, -1 }, Units(ExportUnit.Default));
        Assert.Equal(new[] { 1, (int)UnitScaleTypeEnum.UNIT_SCALE_TYPE_ONLY, -1 }, Units((ExportUnit)99));
    }

    [Fact]
    public void AecdmDataHoldsTheBlobsAndConverterUntilReleased()
    {
        IList<Blob> blobs = new List<Blob> { new Blob() };
        IATFGeometrySerializationIdConverter converter = new Converter();
        long data = 0, provider = 0;
        M.cnk((ATFAECDMBinaryData*)&data, &blobs);
        M.cnl((ATFAECDMExternalIdProvider*)&provider, &converter);
        // cdt and cds give pointers that buv and bvf accept. Assert.Same then requires that the
        // very objects passed to cnk and cnl come back, not copies of them.
        Assert.Same(blobs, M.buv((msclr.eh*)M.cdt((std.ew*)&data)));
        Assert.Same(converter, M.bvf((msclr.el*)M.cds((std.ex*)&provider)));
        M.bws((std.ew*)&data);
        M.bwt((std.ex*)&provider);
        Assert.Equal(0L, data);
        Assert.Equal(0L, provider);
    }

    [Fact]
    public void SnapshotStreamKeepsItsTextUntilDestroyed()
    {
        var stream = (SnapshotStream*)M.@new(8uL);
        byte text = 0;
        M.cni(stream, (UTF8String*)&text);
        Assert.Equal((long)&text, *(long*)stream);
        // A destroy with 0u clears the text pointer and returns the stream but keeps its eight
        // bytes, and the read on the next line relies on that. The later call with 1u ends the
        // test, and no delete follows it.
        Assert.Equal((long)stream, (long)M.bzs(stream, 0u));
        Assert.Equal(0L, *(long*)stream);
        M.bzs(stream, 1u);
    }

    [Fact]
    public void OtherEngineCallsReachTheEngine()
    {
        M.bwh(null);
        long* exception = stackalloc long[2] { 1, 2 };
        M.cvk((std.exception_ptr*)exception);
        Assert.Equal(0L, exception[0]);
        Assert.Equal(0L, exception[1]);
    }
}
