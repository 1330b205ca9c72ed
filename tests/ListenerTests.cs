/*
 * Checks native listener objects and two small helpers, all built in caller storage. ddf sets up a
 * listener in a fresh 16-byte block, and the handlers for events a listener ignores accept null.
 * Destroy calls take a flag: 1u also frees the block, while 0u only clears its first word, leaving
 * the block to be reused or deleted.
 */
using ATF;
using ATFRevitProducerTranslator;
using Xunit;
using M = ATFRevitProducerTranslator.Module1;

public unsafe class ListenerTests
{
    [Fact]
    public void ListenersIgnoreTheOtherEventsAndAreDestroyed()
    {
        var cancelled = (ATFTranslationCancelledEventListener*)M.ddf((ITranslationEventListener*)M.@new(16uL));
        var thrown = (ATFExceptionThrownEventListener*)M.ddf((ITranslationEventListener*)M.@new(16uL));
        // Null events are passed on purpose, so each of these calls has to return without reading
        // its event.
        M.cvi(cancelled, (TranslationStartEvent*)null);
        M.cvi(cancelled, (ExceptionEvent*)null);
        M.cvi(cancelled, (ObjectProcessEvent*)null);
        M.cvi(cancelled, (TranslationEndEvent*)null);
        M.cvi(cancelled, (TranslationCanceledEvent*)null);
        M.cvi(cancelled, (WorkdataEvent*)null);
        M.csx(thrown, (TranslationStartEvent*)null);
        M.csx(thrown, (ObjectProcessEvent*)null);
        M.csx(thrown, (TranslationEndEvent*)null);
        M.csx(thrown, (TranslationCanceledEvent*)null);
        M.csx(thrown, (WorkdataEvent*)null);
        Assert.Equal(0, (int)M.csx(thrown, (TranslationProgressEvent*)null));

        Assert.NotEqual(0L, *(long*)cancelled);
        Assert.Equal((long)cancelled, (long)M.bwj(cancelled, 0u));
        Assert.Equal(0L, *(long*)cancelled);
        M.delete(cancelled, 16uL);
        M.bzr(thrown, 1u);
    }

    [Fact]
    public void ExceptionListenerDestroyWithoutTheFreeBitKeepsTheStorage()
    {
        var thrown = (ATFExceptionThrownEventListener*)M.ddf((ITranslationEventListener*)M.@new(16uL));
        M.bzr(thrown, 0u);
        Assert.Equal(0L, *(long*)thrown);
        // The same block, destroyed with 0u, is set up again by ddf and then destroyed as the
        // cancel listener with 1u.
        M.bwj((ATFTranslationCancelledEventListener*)M.ddf((ITranslationEventListener*)thrown), 1u);
    }

    [Fact]
    public void LogicalAndAccumulatorStartsTrueAndStaysFalse()
    {
        byte value = 0;
        var accumulator = (LogicalAndAccumulator*)&value;
        M.bwl(accumulator);
        Assert.True(M.cvf(accumulator));
        M.cvg(accumulator, true);
        Assert.Equal(1, value);
        M.cvg(accumulator, false);
        M.cvg(accumulator, true);
        Assert.False(M.cvf(accumulator));
        // Any nonzero byte reads as true, so 5 counts as true even after false was recorded.
        value = 5;
        Assert.True(M.cvf(accumulator));
    }

    [Fact]
    public void TokenHelperIsBuiltInPlaceAndDestroyed()
    {
        long helper = 0, holder = 0;
        // btj stores the helper's address in the holder and returns the holder, and bsl later
        // zeroes it.
        Assert.Equal((long)&holder, (long)M.btj((std.cd*)&holder, (ATFRevitTokenHelper*)&helper));
        Assert.Equal((long)&helper, holder);
        Assert.Equal((long)&holder, (long)M.cea((std.cd*)&holder));
        M.bsl((std.cd*)&holder);
        Assert.Equal(0L, holder);

        M.btw((std.ci*)&holder, default, (ATFRevitTokenHelper*)&helper);
        Assert.Equal((long)&helper, holder);
        Assert.Equal((long)&holder, (long)M.cef((std.ci*)&holder));
        M.bst((std.ci*)&holder);
        Assert.Equal(0L, holder);
    }
}
