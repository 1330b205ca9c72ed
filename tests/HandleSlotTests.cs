/*
 * Checks the slots that keep managed objects alive for native code. A keep call stores a handle in
 * an eight-byte slot, a getter turns it back into the same object, and a free call releases it and
 * zeroes the slot. Copies must hold a handle of their own, read here as a GCHandle, so that
 * freeing one slot leaves the other usable.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Xunit;
using M = ATFRevitProducerTranslator.Module1;

public class HandleSlotTests
{
    private class Converter : IATFGeometrySerializationIdConverter { }

    [Fact]
    public unsafe void BlobsAreKeptAliveInTheSlotUntilFreed()
    {
        IList<Blob> blobs = new List<Blob> { new Blob() };
        long slot = 0;
        M.bux((msclr.eh*)&slot, blobs);
        // The keep call has to write a nonzero handle, since 0 is what free leaves behind.
        Assert.NotEqual(0L, slot);
        Assert.Same(blobs, M.buv((msclr.eh*)&slot));
        M.buw((msclr.eh*)&slot);
        Assert.Equal(0L, slot);
    }

    [Fact]
    public unsafe void ConverterIsKeptAliveInTheSlotUntilFreed()
    {
        var converter = new Converter();
        long slot = 0;
        M.bvh((msclr.el*)&slot, converter);
        Assert.Same(converter, M.bvf((msclr.el*)&slot));
        M.bvg((msclr.el*)&slot);
        Assert.Equal(0L, slot);
    }

    [Fact]
    public unsafe void CopiesOwnTheirOwnHandleToTheSameTarget()
    {
        AssertCopyIsIndependent<msclr.es>(new Document(), (r, t) => M.bxu(r, (Document)t), (s, r) => M.bxu(s, r), r => M.bxt(r));
        AssertCopyIsIndependent<msclr.er>(new Autodesk.Revit.ApplicationServices.Application(), (r, t) => M.bxw(r, (Autodesk.Revit.ApplicationServices.Application)t), (s, r) => M.bxw(s, r), r => M.bxv(r));
        AssertCopyIsIndependent<msclr.eq>(new List<GeometryObject>(), (r, t) => M.bxy(r, (IList<GeometryObject>)t), (s, r) => M.bxy(s, r), r => M.bxx(r));
        AssertCopyIsIndependent<msclr.ep>(new ElementMulticategoryFilter(), (r, t) => M.bya(r, (ElementMulticategoryFilter)t), (s, r) => M.bya(s, r), r => M.bxz(r));
        AssertCopyIsIndependent<msclr.eo>(new ElementId(), (r, t) => M.byc(r, (ElementId)t), (s, r) => M.byc(s, r), r => M.byb(r));
    }

    /// <summary>
    /// These delegate types are declared here because pointer types cannot be type arguments of
    /// Func or Action.
    /// </summary>
    private unsafe delegate T* Keep<T>(T* slot, object target) where T : unmanaged;
    private unsafe delegate T* Copy<T>(T* copy, T* source) where T : unmanaged;
    private unsafe delegate void Free<T>(T* slot) where T : unmanaged;

    private static unsafe void AssertCopyIsIndependent<T>(object target, Keep<T> keep, Copy<T> copy, Free<T> free) where T : unmanaged
    {
        long source = 0, duplicate = 0;
        keep((T*)&source, target);
        copy((T*)&duplicate, (T*)&source);
        Assert.NotEqual(source, duplicate);
        free((T*)&source);
        Assert.Equal(0L, source);
        // The duplicate is read as a raw GCHandle, and after the source is freed it must still
        // resolve to the original target.
        Assert.Same(target, System.Runtime.InteropServices.GCHandle.FromIntPtr(new IntPtr(duplicate)).Target);
        free((T*)&duplicate);
        Assert.Equal(0L, duplicate);
    }
}
