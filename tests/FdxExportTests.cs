/*
 * Checks how Module1 prepares FDX exports. ccs fills a two-slot initializer, with the consumer
 * holder first and the options holder second, and picks update or full options by
 * IsIncrementalExport. cte and ctc judge fulfilment ids and statuses, and cel builds a fulfilment
 * controller in caller storage whose layout the last test reads at fixed offsets.
 */
using ATF;
using ATFRevitProducerTranslator;
using Autodesk.Revit.DB;
using Xunit;
using M = ATFRevitProducerTranslator.Module1;

public unsafe class FdxExportTests
{
    /// <summary>
    /// The options holder's first word points to a null-terminated byte string that names the
    /// options class.
    /// </summary>
    private static string OptionsClass(long* initializer) => new string(*(sbyte**)initializer[1]);

    /// <summary>
    /// At offset 8 of the options holder sits a pointer to the output file name.
    /// </summary>
    private static string OptionsFileName(long* initializer) => M.caw(*(UTF16String**)(initializer[1] + 8));

    [Fact]
    public void IncrementalOptionsHandTheInitializerAnUpdateConsumer()
    {
        long* initializer = stackalloc long[2];
        UTF16String* name = NativeStrings.New("model.fdxj");
        var options = new FDXExportOptions { IsIncrementalExport = true };
        Assert.True(M.ccs((ATFTranslationConsumerInitializer*)initializer, options, name));
        Assert.Equal(initializer[0], (long)M.cdg((ATFTranslationConsumerInitializer*)initializer));
        Assert.Equal("FDXUpdateConsumerOptions", OptionsClass(initializer));
        Assert.Equal("model.fdxj", OptionsFileName(initializer));
        Assert.Equal(initializer[1], *(long*)initializer[0]);
        M.cak(name, 1u);
    }

    [Fact]
    public void FullOptionsHandTheInitializerAFullConsumer()
    {
        long* initializer = stackalloc long[2];
        UTF16String* name = NativeStrings.New("model.fdxj");
        Assert.True(M.ccs((ATFTranslationConsumerInitializer*)initializer, new FDXBaseExportOptions(), name));
        Assert.Equal("FDXConsumerOptions", OptionsClass(initializer));
        Assert.Equal("model.fdxj", OptionsFileName(initializer));
        // clh and cli release the consumer holder and the options holder that ccs made, one slot
        // each.
        M.clh((std.kw*)initializer);
        M.cli((std.kx*)(initializer + 1));
        M.cak(name, 1u);
    }

    [Fact]
    public void NoOptionsStartNothing()
    {
        long* initializer = stackalloc long[2] { 0, 0 };
        // With no options, ccs returns false and the consumer slot keeps its 0.
        Assert.False(M.ccs((ATFTranslationConsumerInitializer*)initializer, null, null));
        Assert.Equal(0L, initializer[0]);
    }

    [Fact]
    public void OnlyAMissingFulfillmentIdPassesTheFulfilmentCheck()
    {
        Assert.True(M.cte(null));
        Assert.True(M.cte(new FDXExportOptions()));
        // Null options, a null id and an empty id all pass, but a single space counts as an id and
        // fails.
        Assert.True(M.cte(new FDXExportOptions { FulfillmentId = "" }));
        Assert.False(M.cte(new FDXExportOptions { FulfillmentId = " " }));
        Assert.False(M.cte(new FDXExportOptions { FulfillmentId = "F-1" }));
    }

    [Fact]
    public void OnlyPaymentFailuresArePaymentProblems()
    {
        Assert.True(M.ctc(FDXFulfillmentStatusEnum.InsufficientPayment));
        Assert.True(M.ctc(FDXFulfillmentStatusEnum.PaymentFailed));
        Assert.False(M.ctc((FDXFulfillmentStatusEnum)99));
    }

    [Fact]
    public void FulfilmentControllerIsBuiltInTheSharedStorageAndDestroyed()
    {
        byte* storage = (byte*)M.@new(64uL);
        UTF16String* name = NativeStrings.New("model.fdxj");
        var options = new FDXExportOptions { FulfillmentId = "F-1" };
        var settings = (FDXServiceSettings*)0x1000;

        FDXFulfillmentController* controller = M.cel((std.ev*)storage, &options, name, &settings);
        // The name is released right after cel, yet the controller still reads it back below, so
        // the controller holds its own copy.
        M.cak(name, 1u);

        Assert.Equal((long)storage, (long)controller);
        Assert.Equal((long)controller, (long)M.cdv((std.ev*)storage));
        // The controller is 56 bytes, with the file name at 0, the settings pointer at 16 and the
        // id at 24. The two ints at 56 and 60 lie past it in the 64-byte block, and both must read
        // 1 after cel.
        Assert.Equal(1, *(int*)(storage + 56));
        Assert.Equal(1, *(int*)(storage + 60));
        Assert.Equal("model.fdxj", M.caw((UTF16String*)controller));
        Assert.Equal(0x1000L, *(long*)(storage + 16));
        Assert.Equal("F-1", M.caw((UTF16String*)(storage + 24)));

        Assert.Equal((long)controller, (long)M.bzq(controller, 0u));
        Assert.Equal("", M.caw((UTF16String*)controller));
        Assert.Equal("", M.caw((UTF16String*)(storage + 24)));
        M.delete(storage, 64uL);
    }
}
