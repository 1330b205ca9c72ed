/*
 * Checks how Module1 reads host export options: which kind an options object is, the FDX rooms
 * flag and category filter, and how host enums map to engine enums. The kind tests and FDX readers
 * give false or null for null or non-matching options. A host value outside its enum throws an
 * ArgumentException that names the mapping's parameter.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Xunit;
using M = ATFRevitProducerTranslator.Module1;

public class OptionsTests
{
    [Fact]
    public void FdxOptionsCarryRoomsAndCategoryFilter()
    {
        var filter = new ElementMulticategoryFilter();
        var options = new FDXExportOptions { ExportRooms = true, CategoryFilter = filter };
        Assert.True(M.bvq(options));
        Assert.True(M.bwd(options));
        Assert.Same(filter, M.bwe(options));
    }

    [Fact]
    public void OtherOptionsOrNoneCarryNoFdxSettings()
    {
        Assert.False(M.bwd(new STLExportOptions()));
        Assert.Null(M.bwe(new STLExportOptions()));
        Assert.False(M.bwd(null));
        Assert.Null(M.bwe(null));
        // Even FDX options give false when ExportRooms is false, so bwd reads the flag and does
        // not stop at the kind.
        Assert.False(M.bwd(new FDXBaseExportOptions { ExportRooms = false }));
    }

    [Fact]
    public void EachKindTestRecognisesOnlyItsOwnOptions()
    {
        // Index i of all has to match row i of tests, because the loop expects a true result only
        // where the two are equal. FDXExportOptions derives from FDXBaseExportOptions, so bvq
        // accepts both.
        var all = new BIMExportOptions[] { new STLExportOptions(), new OBJExportOptions(), new STEPExportOptions(), new FDXBaseExportOptions(), new ATFGBXMLExportOptions() };
        // Each row holds two functions that must give the same answers for every options object
        // and for null.
        var tests = new Func<BIMExportOptions, bool>[][]
        {
            new Func<BIMExportOptions, bool>[] { M.bvk, M.eda },
            new Func<BIMExportOptions, bool>[] { M.bvl, M.edb },
            new Func<BIMExportOptions, bool>[] { M.bvp, M.edf },
            new Func<BIMExportOptions, bool>[] { M.bvq, M.edg },
            new Func<BIMExportOptions, bool>[] { M.bvr, M.edh },
        };
        for (int kind = 0; kind < tests.Length; kind++)
        {
            foreach (var test in tests[kind])
            {
                for (int i = 0; i < all.Length; i++)
                {
                    Assert.Equal(i == kind, test(all[i]));
                }
                Assert.False(test(null));
            }
        }
    }

    [Fact]
    public void HostSettingsMapToEngineValues()
    {
        Assert.Equal(ATF.GBXMLConsumerOptions.BuildingTypeEnum.Office, M.cbr(gbXMLBuildingType.Office));
        Assert.Equal(ATF.FDXConsumerLogVerbosityEnum.Warning, M.cby(FDXLogVerbosity.Warning));
        Assert.Equal(ATF.STEPConsumerOptions.ApplicationProtocalEnum.AP214, M.cca(STEPApplicationProtocol.AP214));
    }

    [Fact]
    public void PlaceholderBuildingTypesMapToUnknown()
    {
        // The host's two placeholders and its count member, NoOfBuildingTypes, have no engine
        // value and map to Unknown.
        Assert.Equal(ATF.GBXMLConsumerOptions.BuildingTypeEnum.Unknown, M.cbr(gbXMLBuildingType.InvalidBuildingType));
        Assert.Equal(ATF.GBXMLConsumerOptions.BuildingTypeEnum.Unknown, M.cbr(gbXMLBuildingType.NoneBuildingType));
        Assert.Equal(ATF.GBXMLConsumerOptions.BuildingTypeEnum.Unknown, M.cbr(gbXMLBuildingType.NoOfBuildingTypes));
    }

    [Fact]
    public void EveryRealBuildingTypeKeepsItsName()
    {
        // Every host value is tried; those mapped to Unknown are skipped, and the rest must keep
        // their enum name even though the numbers differ by one.
        foreach (gbXMLBuildingType type in Enum.GetValues(typeof(gbXMLBuildingType)))
        {
            var mapped = M.cbr(type);
            if (mapped != ATF.GBXMLConsumerOptions.BuildingTypeEnum.Unknown)
            {
                Assert.Equal(type.ToString(), mapped.ToString());
            }
        }
    }

    [Fact]
    public void SharedReturnsGiveDebugAndAp242()
    {
        Assert.Equal(ATF.FDXConsumerLogVerbosityEnum.Debug, M.cby(FDXLogVerbosity.Debug));
        Assert.Equal(ATF.FDXConsumerLogVerbosityEnum.None, M.cby(FDXLogVerbosity.None));
        Assert.Equal(ATF.FDXConsumerLogVerbosityEnum.Error, M.cby(FDXLogVerbosity.Error));
        Assert.Equal(ATF.FDXConsumerLogVerbosityEnum.Info, M.cby(FDXLogVerbosity.Info));
        Assert.Equal(ATF.STEPConsumerOptions.ApplicationProtocalEnum.AP242, M.cca(STEPApplicationProtocol.AP242));
        Assert.Equal(ATF.STEPConsumerOptions.ApplicationProtocalEnum.AP203, M.cca(STEPApplicationProtocol.AP203));
    }

    [Fact]
    public void UnknownHostValuesAreRefused()
    {
        // Each mapping reports its own parameter name, which is what these checks pin down.
        Assert.Equal("buildingType", Assert.Throws<ArgumentException>(() => M.cbr((gbXMLBuildingType)999)).ParamName);
        Assert.Equal("verbosity", Assert.Throws<ArgumentException>(() => M.cby((FDXLogVerbosity)999)).ParamName);
        Assert.Equal("applicationProtocol", Assert.Throws<ArgumentException>(() => M.cca((STEPApplicationProtocol)999)).ParamName);
    }
}
