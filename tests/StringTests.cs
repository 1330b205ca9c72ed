/*
 * Checks the native UTF-16 string helpers. NativeStrings.New builds a string and M.caw reads it
 * back as a managed string. M.cak destroys it: flag 1 also frees the 16-byte storage, while flag 0
 * only clears it. It also covers a detector that copies a string into itself, and a marshalling
 * buffer whose pointer can be handed out once.
 */
using Xunit;
using M = ATFRevitProducerTranslator.Module1;

public unsafe class StringTests
{
    [Fact]
    public void NativeStringsReadBackAsManagedStrings()
    {
        var text = NativeStrings.New("Grundriß 平面図 ✓");
        Assert.Equal("Grundriß 平面図 ✓", M.caw(text));
        M.cak(text, 1u);
    }

    [Fact]
    public void AnEmptyNativeStringGivesEmpty()
    {
        var text = NativeStrings.New("");
        // Assert.Same, not Equal: an empty native string must give back the string.Empty instance
        // itself.
        Assert.Same(string.Empty, M.caw(text));
        M.cak(text, 1u);
    }

    [Fact]
    public void DestroyWithoutTheFreeBitKeepsTheStorage()
    {
        var text = NativeStrings.New("kept");
        // Flag 0 returns the same pointer and leaves an empty, still readable string, so the block
        // must still be freed with M.delete.
        Assert.Equal((long)text, (long)M.cak(text, 0u));
        Assert.Equal("", M.caw(text));
        M.delete(text, 16uL);
    }

    [Fact]
    public void DetectorCopiesTheStringAndDestroysItsCopy()
    {
        var source = NativeStrings.New("needle");
        var detector = (Detail.SubstringDetector*)M.@new(16uL);
        Assert.Equal((long)detector, (long)M.cbw(detector, source));
        // The source is freed before the detector is read, so "needle" comes from the detector's
        // own copy; ccv then leaves it reading as empty.
        M.cak(source, 1u);
        Assert.Equal("needle", M.caw((ATF.UTF16String*)detector));
        M.ccv(detector);
        Assert.Equal("", M.caw((ATF.UTF16String*)detector));
        M.delete(detector, 16uL);
    }

    [Fact]
    public void MarshallingBufferIsHandedOverOnceOrReleased()
    {
        long slot = 0;
        var buffer = (msclr.interop.details.hj*)&slot;
        M.cbc(buffer, 8uL);
        sbyte* held = M.cba(buffer);
        Assert.Equal(slot, (long)held);
        held[0] = 42;
        // caz hands out the pointer and zeroes the slot, so the following cbb has nothing to
        // release, and taken stays with the caller until dci.
        sbyte* taken = M.caz(buffer);
        Assert.Equal((long)held, (long)taken);
        Assert.Equal(0L, slot);
        M.cbb(buffer);
        Assert.Equal(42, taken[0]);
        M.dci(taken);

        // When nothing is handed out, cbb releases what cbc allocated.
        M.cbc(buffer, 8uL);
        Assert.NotEqual(0L, slot);
        M.cbb(buffer);
    }
}
