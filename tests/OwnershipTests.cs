/*
 * Exercises the Module1 ownership helpers on two kinds of memory: 16-byte objects made with M.@new
 * and then a constructor call, and single long locals cast to holder pointers. Each test passes
 * these through a handover, release, swap, holder constructor, destroy or deleter call and checks
 * the words the helper leaves behind. Every block from M.@new here is returned once: by M.delete
 * with the size it was allocated with, by a destroy call given flag 1, or by a deleter.
 */
using ATF;
using Xunit;
using M = ATFRevitProducerTranslator.Module1;

public unsafe class OwnershipTests
{
    /// <summary>
    /// Reads the first two 8-byte words at p, which is the whole of a 16-byte object allocated in
    /// these tests; used to see what a constructor stored and what a destroy call cleared.
    /// </summary>
    private static long[] Slots(void* p) => new[] { ((long*)p)[0], ((long*)p)[1] };

    [Fact]
    public void HandoversMoveTheObjectIntoTheTargetHolder()
    {
        FDXConsumerOptions* options = M.ddv((FDXConsumerOptions*)M.@new(16uL));
        // Each long works as a one-pointer holder: after the handover the pointer must be in
        // target and source must read 0, so only one holder still has it.
        long source = (long)options, target = 0;
        M.cog((std.gi*)&target, (std.kx*)&source);
        Assert.Equal(0L, source);
        Assert.Equal((long)options, (long)M.cec((std.gi*)&target));

        AECDMConsumer* consumer = M.der((AECDMConsumer*)M.@new(16uL), null);
        long consumerSource = (long)consumer, consumerTarget = 0;
        M.cjh((std.gj*)&consumerTarget, (std.je*)&consumerSource);
        Assert.Equal(0L, consumerSource);
        Assert.Equal((long)consumer, (long)M.ced((std.gj*)&consumerTarget));

        // Both objects are disposed of by passing them as the second argument with null as the
        // first, the same calling shape the deleter test uses.
        M.cmi(null, options);
        M.cik(null, consumer);
    }

    [Fact]
    public void ReleasesHandOverThePointerAndLeaveNull()
    {
        // A release returns the held value and zeroes the slot, so a second release of the same
        // slot gets 0 back and returns null.
        long slot = 1234;
        Assert.Equal(1234L, (long)M.cqf((std.kw*)&slot));
        Assert.Equal(0L, slot);
        Assert.True(M.cqf((std.kw*)&slot) == null);
        slot = 5678;
        Assert.Equal(5678L, (long)M.cll((std.im*)&slot));
        Assert.Equal(0L, slot);
    }

    [Fact]
    public void SwapsStoreTheNewValueAndReturnTheOld()
    {
        // Each swap writes the replacement into value and returns the old value: cpl returns 1 and
        // leaves 2, then cqd and cro find 2 on both sides and return 2.
        long value = 1, replacement = 2;
        Assert.Equal(1L, (long)M.cpl((GBXMLConsumer**)&value, (void**)&replacement));
        Assert.Equal(2L, value);
        Assert.Equal(2L, (long)M.cqd((BaseOptions**)&value, (BaseOptions**)&replacement));
        Assert.Equal(2L, (long)M.cro((FDXConsumer**)&value, (void**)&replacement));
    }

    [Fact]
    public void HolderConstructorsStoreThePointer()
    {
        long slot = 0, source = 77;
        // com and cnm store the pointer they are given (55, 99), while cqo reads the pointer
        // through its third argument, so slot gets 77, the value in source, not source's address.
        M.com((std.iz*)&slot, (OBJConsumerOptions*)55);
        Assert.Equal(55L, slot);
        M.cqo((std.kt*)&slot, default, (AECDMConsumerOptions**)&source);
        Assert.Equal(77L, slot);
        M.cnm((std.jf*)&slot, (AECDMConsumerOptions*)99);
        Assert.Equal(99L, slot);
    }

    [Fact]
    public void DestroyWithoutTheFreeBitRunsOnlyTheDestructor()
    {
        UTF16String* name = NativeStrings.New("out.gbxml");
        GBXMLConsumerOptions* gbxmlOptions = M.dec((GBXMLConsumerOptions*)M.@new(16uL));
        GBXMLConsumer* gbxml = M.deb((GBXMLConsumer*)M.@new(16uL), name, gbxmlOptions);
        AECDMConsumerOptions* aecdmOptions = M.des((AECDMConsumerOptions*)M.@new(16uL));
        AECDMConsumer* aecdm = M.der((AECDMConsumer*)M.@new(16uL), aecdmOptions);
        FDXConsumerOptions* fdxOptions = M.ddv((FDXConsumerOptions*)M.@new(16uL));
        FDXConsumer* fdx = M.ddu((FDXConsumer*)M.@new(16uL), name, fdxOptions);
        // The name is freed right after the constructors, so the destroy calls below run with the
        // caller's string already gone.
        M.cak(name, 1u);
        Assert.Equal((long)gbxmlOptions, Slots(gbxml)[0]);

        // With flag 0 each destroy call returns the object's storage with both words cleared but
        // not freed; the loop checks the cleared words and then frees each block with the 16-byte
        // size it was allocated with.
        void*[] destroyed =
        {
            M.cin(gbxml, 0u), M.cio(gbxmlOptions, 0u), M.cip(aecdm, 0u),
            M.ciq(aecdmOptions, 0u), M.cmn(fdx, 0u), M.cmo(fdxOptions, 0u),
        };
        foreach (void* storage in destroyed)
        {
            Assert.Equal(new[] { 0L, 0L }, Slots(storage));
            M.delete(storage, 16uL);
        }
    }

    [Fact]
    public void DestroyWithTheFreeBitFreesTheStorageToo()
    {
        // Flag 1 also frees the storage, so nothing is deleted afterwards; the pointer cin returns
        // is only compared to null.
        Assert.True(M.cin(M.deb((GBXMLConsumer*)M.@new(16uL), NativeStrings.New("a"), null), 1u) != null);
        M.cio(M.dec((GBXMLConsumerOptions*)M.@new(16uL)), 1u);
        M.cip(M.der((AECDMConsumer*)M.@new(16uL), null), 1u);
        M.ciq(M.des((AECDMConsumerOptions*)M.@new(16uL)), 1u);
        M.cmo(M.ddv((FDXConsumerOptions*)M.@new(16uL)), 1u);
    }

    [Fact]
    public void DeletersFreeWhatTheHolderHoldsAndPassOverNull()
    {
        long slot = (long)M.dec((GBXMLConsumerOptions*)M.@new(16uL));
        // cfz frees the object the slot points at but does not zero the slot.
        M.cfz((std.io*)&slot);
        Assert.NotEqual(0L, slot);
        slot = (long)M.der((AECDMConsumer*)M.@new(16uL), null);
        M.cgu((std.je*)&slot);
        slot = (long)M.des((AECDMConsumerOptions*)M.@new(16uL));
        M.cgv((std.jf*)&slot);
        slot = (long)M.ddv((FDXConsumerOptions*)M.@new(16uL));
        M.cli((std.kx*)&slot);
        slot = (long)M.deb((GBXMLConsumer*)M.@new(16uL), NativeStrings.New("b"), null);
        M.cfy((std.im*)&slot);
        // These deleters take null as the first argument and the object to free as the second.
        M.che(null, M.deb((GBXMLConsumer*)M.@new(16uL), NativeStrings.New("c"), null));
        M.chg(null, M.dec((GBXMLConsumerOptions*)M.@new(16uL)));
        M.cim(null, M.des((AECDMConsumerOptions*)M.@new(16uL)));
        M.cmg(null, M.ddu((FDXConsumer*)M.@new(16uL), NativeStrings.New("d"), null));

        // Every deleter is called again with a zero slot or a null object; the test passes only if
        // each accepts that without failing.
        slot = 0;
        M.cfy((std.im*)&slot);
        M.cfz((std.io*)&slot);
        M.cgu((std.je*)&slot);
        M.cgv((std.jf*)&slot);
        M.clh((std.kw*)&slot);
        M.cli((std.kx*)&slot);
        M.che(null, null);
        M.chg(null, null);
        M.cik(null, null);
        M.cim(null, null);
        M.cmg(null, null);
        M.cmi(null, null);
    }

    [Fact]
    public void NewAllocatesAndPlacementNewKeepsTheGivenStorage()
    {
        // block[3] is the last 8-byte word of the 32 bytes from cvs; it is set so the final check
        // shows that the placement calls left other memory alone.
        long* block = (long*)M.cvs(32uL);
        block[3] = 9;
        long where = 0;
        // Placement new returns the address it was given, for each of the three tag types.
        Assert.Equal((long)&where, (long)M.@new(8uL, &where));
        Assert.Equal((long)&where, (long)M.@new(8uL, &where, default(u.__clr_placement_new_t)));
        Assert.Equal((long)&where, (long)M.@new(8uL, &where, default(l.__clr_placement_new_t)));
        Assert.Equal((long)&where, (long)M.@new(8uL, &where, default(c.__clr_placement_new_t)));
        M.delete(&where, &where, default(c.__clr_placement_new_t));
        M.delete(&where, &where, default(u.__clr_placement_new_t));
        Assert.Equal(9L, block[3]);
        M.delete(block, 32uL);
    }
}
