/*
 * Static helpers that let native-layout objects and managed Revit objects meet through raw
 * pointers. Token helper holders of several types are built and destroyed by forwarding to btx and
 * btc, and holders for binary data and id providers are destroyed through byq and byj. Duration
 * and time-point values are each a single long, and a seconds count is scaled by
 * TimeSpan.TicksPerSecond when it becomes a time point. Managed objects reachable from native
 * memory sit in 8-byte slots holding a GCHandle: an alloc method fills the slot, a read method
 * recovers the target, and a free method releases the handle and zeroes the slot, once per handle.
 * Output validation runs from bvi's extension map through bvv, bvu and bvw into bvx, bvz checks
 * the incremental flag, and failures throw through cax and cay.
 */
#pragma warning disable 1591

namespace ATFRevitProducerTranslator
{
    using System;
    using System.Runtime.InteropServices;


    internal partial class Module1 : global::Module1
    {

        #pragma warning disable 149, 169, 1174
        /// <summary>
        /// The in_place tag that btj hands to btx.
        /// </summary>
        internal static std.in_place_t su;

        /// <summary>
        /// Returns its argument unchanged; no memory is read or written.
        /// </summary>
        internal static unsafe std._Nontrivial_dummy_type* bsi(std._Nontrivial_dummy_type* r)
        {
            return r;
        }

        /// <summary>
        /// bsl, bsp, bsq, bsr, bss and bst each take a differently typed holder and reinterpret it
        /// as std.ck, so all six destroy the held token helper the same way through btc.
        /// </summary>
        internal static unsafe void bsl(std.cd* r)
        {
            btc((std.ck*) r);
        }

        internal static unsafe void bsp(std.ce* r)
        {
            btc((std.ck*) r);
        }

        internal static unsafe void bsq(std.cf* r)
        {
            btc((std.ck*) r);
        }

        internal static unsafe void bsr(std.cg* r)
        {
            btc((std.ck*) r);
        }

        internal static unsafe void bss(std.ch* r)
        {
            btc((std.ck*) r);
        }

        internal static unsafe void bst(std.ci* r)
        {
            btc((std.ck*) r);
        }

        /// <summary>
        /// Destroys the token helper held in place at the holder's start, through the bound Pair
        /// destructor.
        /// </summary>
        internal static unsafe void btc(std.ck* r)
        {
            // The holder pointer is passed on as the helper pointer with no offset, so every
            // holder type routed here must keep the helper as its first member.
            dch((ATF.ITokenHelper*) r);
        }

        /// <summary>
        /// Reads the count stored in the first 8 bytes of cj; bth, btl, btn and the tick
        /// conversions all treat these values as a single long.
        /// </summary>
        internal static unsafe long btd(std.chrono.cj* r)
        {
            return *(long*) r;
        }

        /// <summary>
        /// Copies the long at _Val into r and returns r, so the call can be chained the way a
        /// constructor result is.
        /// </summary>
        internal static unsafe std.chrono.cn* bth(std.chrono.cn* r, long* _Val)
        {
            *(long*) r = *(long*) _Val;
            return r;
        }

        /// <summary>
        /// Converts a cj count to a cn count by multiplying by TimeSpan.TicksPerSecond
        /// (10,000,000), so cj counts are read as whole seconds and cn counts as ticks; for example
        /// 3 becomes 30,000,000. The product is plain long arithmetic, so counts above about 922
        /// billion seconds do not fit.
        /// </summary>
        internal static unsafe std.chrono.cn* bti(std.chrono.cn* r, std.chrono.cj* _Dur)
        {
            *(long*) r = *(long*) _Dur * TimeSpan.TicksPerSecond;
            return r;
        }

        /// <summary>
        /// Builds the helper in r from _Right using the shared in_place tag su; btq through btw do
        /// the same for their own holder types but take the tag from the caller.
        /// </summary>
        internal static unsafe std.cd* btj(std.cd* r, ATFRevitProducerTranslator.ATFRevitTokenHelper* _Right)
        {
            btx((std.ck*) r, su, _Right);
            return r;
        }

        /// <summary>
        /// Widens the int at _Val to long and stores it, so any int count fits without loss.
        /// </summary>
        internal static unsafe std.chrono.cj* btl(std.chrono.cj* r, int* _Val)
        {
            *(long*) r = *_Val;
            return r;
        }

        /// <summary>
        /// Reads the tick count from cn; btr and bts compare and subtract these same raw longs.
        /// </summary>
        internal static unsafe long btn(std.chrono.cn* r)
        {
            return *(long*) r;
        }

        /// <summary>
        /// Same conversion as bti: the cj count times 10,000,000 is stored in r, so 2 gives
        /// 20,000,000.
        /// </summary>
        internal static unsafe std.chrono.cn* bto(std.chrono.cn* r, std.chrono.cj* _Dur)
        {
            *(long*) r = *(long*) _Dur * TimeSpan.TicksPerSecond;
            return r;
        }

        /// <summary>
        /// Returns the pointer unchanged.
        /// </summary>
        internal static unsafe ATFRevitProducerTranslator.ATFRevitTokenHelper* btp(ATFRevitProducerTranslator.ATFRevitTokenHelper* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// btq, btt, btu, btv and btw differ only in holder type; each casts its holder to std.ck,
        /// hands the tag and source on to btx, then returns the holder itself.
        /// </summary>
        internal static unsafe std.ce* btq(std.ce* r, std.in_place_t tag, ATFRevitProducerTranslator.ATFRevitTokenHelper* _Right)
        {
            btx((std.ck*) r, tag, _Right);
            return r;
        }

        /// <summary>
        /// Compares the raw tick counts of two cn values; the result is true only when _Left is
        /// strictly earlier, so equal values give false. The bool is marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool btr(std.chrono.cn* _Left, std.chrono.cn* _Right)
        {
            return *(long*) _Left < *(long*) _Right;
        }

        /// <summary>
        /// Subtracts a cj count, first scaled to ticks, from _Left and writes the difference to r;
        /// for example _Left 50,000,000 and _Right 2 give 30,000,000. r may be the same object as
        /// _Left, because _Left is read before r is written.
        /// </summary>
        internal static unsafe std.chrono.cn* bts(std.chrono.cn* r, std.chrono.cn* _Left, std.chrono.cj* _Right)
        {
            long _Rhs = *(long*) _Right * TimeSpan.TicksPerSecond;
            *(long*) r = *(long*) _Left - _Rhs;
            return r;
        }

        internal static unsafe std.cf* btt(std.cf* r, std.in_place_t tag, ATFRevitProducerTranslator.ATFRevitTokenHelper* _Right)
        {
            btx((std.ck*) r, tag, _Right);
            return r;
        }

        internal static unsafe std.cg* btu(std.cg* r, std.in_place_t tag, ATFRevitProducerTranslator.ATFRevitTokenHelper* _Right)
        {
            btx((std.ck*) r, tag, _Right);
            return r;
        }

        internal static unsafe std.ch* btv(std.ch* r, std.in_place_t tag, ATFRevitProducerTranslator.ATFRevitTokenHelper* _Right)
        {
            btx((std.ck*) r, tag, _Right);
            return r;
        }

        internal static unsafe std.ci* btw(std.ci* r, std.in_place_t tag, ATFRevitProducerTranslator.ATFRevitTokenHelper* _Right)
        {
            btx((std.ck*) r, tag, _Right);
            return r;
        }

        /// <summary>
        /// Builds the token helper in place at the holder's start from the given one, through the
        /// bound Pair constructor that takes a pointer.
        /// </summary>
        internal static unsafe std.ck* btx(std.ck* r, std.in_place_t tag, ATFRevitProducerTranslator.ATFRevitTokenHelper* _Right)
        {
            // The holder is cast to ITokenHelper with no offset, so the helper is constructed at
            // the holder's first byte.
            dcd((ATF.ITokenHelper*) r, (ATF.ITokenHelper*) _Right);
            return r;
        }

        /// <summary>
        /// Keeps the blobs alive for the engine in the object's handle slot; byq frees it.
        /// </summary>
        internal static unsafe void bur(ATFRevitProducerTranslator.ATFAECDMBinaryData* r, System.Collections.Generic.IList<Autodesk.Revit.DB.Blob> hBlobs)
        {
            // The holder pointer is cast straight to the handle slot, so the slot is the object's
            // first 8 bytes.
            bux((msclr.eh*) r, hBlobs);
        }

        /// <summary>
        /// Recovers the blob list from the handle stored in the slot. The slot must hold a live
        /// handle from bux; after buw has zeroed it, the GCHandle conversion throws
        /// InvalidOperationException.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe System.Collections.Generic.IList<Autodesk.Revit.DB.Blob> buv(msclr.eh* r)
        {
            IntPtr hHandlePtr = new System.IntPtr(*(long*) r);
            System.Runtime.InteropServices.GCHandle hHandle = (System.Runtime.InteropServices.GCHandle) hHandlePtr;
            return (System.Collections.Generic.IList<Autodesk.Revit.DB.Blob>) hHandle.Target;
        }

        /// <summary>
        /// Frees the handle so the blob list is no longer held reachable, then zeroes the slot; it
        /// must run once per handle from bux, since a second call would convert zero and throw.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal static unsafe void buw(msclr.eh* r)
        {
            IntPtr hHandlePtr = new System.IntPtr(*(long*) r);
            System.Runtime.InteropServices.GCHandle hHandle = (System.Runtime.InteropServices.GCHandle) hHandlePtr;
            hHandle.Free();
            *(long*) r = 0L;
        }

        /// <summary>
        /// Allocates a normal GCHandle to the list and stores its pointer value as a long in the
        /// slot; this keeps the list reachable from native memory until buw frees it, though the
        /// list itself may still move.
        /// </summary>
        internal static unsafe msclr.eh* bux(msclr.eh* r, System.Collections.Generic.IList<Autodesk.Revit.DB.Blob> hTarget)
        {
            IntPtr hHandlePtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hTarget);
            *(long*) r = (long) hHandlePtr.ToPointer();
            return r;
        }

        /// <summary>
        /// Keeps the converter alive for the engine in the object's handle slot; byj frees it.
        /// </summary>
        internal static unsafe void bva(ATFRevitProducerTranslator.ATFAECDMExternalIdProvider* r, Autodesk.Revit.DB.IATFGeometrySerializationIdConverter hConverter)
        {
            // Same slot layout as bur: the converter's handle lives in the id provider's first 8
            // bytes.
            bvh((msclr.el*) r, hConverter);
        }

        /// <summary>
        /// Reads back the converter from the slot filled by bvh; as with buv, the slot must still
        /// hold a live handle.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal static unsafe Autodesk.Revit.DB.IATFGeometrySerializationIdConverter bvf(msclr.el* r)
        {
            IntPtr hHandlePtr = new System.IntPtr(*(long*) r);
            System.Runtime.InteropServices.GCHandle hHandle = (System.Runtime.InteropServices.GCHandle) hHandlePtr;
            return (Autodesk.Revit.DB.IATFGeometrySerializationIdConverter) hHandle.Target;
        }

        /// <summary>
        /// Frees the converter's handle and zeroes the slot; byj reaches this when the id provider
        /// is destroyed.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal static unsafe void bvg(msclr.el* r)
        {
            IntPtr hHandlePtr = new System.IntPtr(*(long*) r);
            System.Runtime.InteropServices.GCHandle hHandle = (System.Runtime.InteropServices.GCHandle) hHandlePtr;
            hHandle.Free();
            *(long*) r = 0L;
        }

        /// <summary>
        /// Stores a normal GCHandle to the converter in the slot, keeping it reachable until bvg
        /// frees it.
        /// </summary>
        internal static unsafe msclr.el* bvh(msclr.el* r, Autodesk.Revit.DB.IATFGeometrySerializationIdConverter hTarget)
        {
            IntPtr hHandlePtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hTarget);
            *(long*) r = (long) hHandlePtr.ToPointer();
            return r;
        }

        /// <summary>
        /// Maps an output file name to a target type by its extension, ignoring case through the
        /// dictionary comparer. Path.GetExtension keeps the dot, so "Model.stp" looks up ".stp" and
        /// gives STEP. A name with no extension gives an empty string, which is not a key.
        /// </summary>
        internal static ATFRevitProducerTranslator.TargetType bvi(string hOutName)
        {
            string hExt = System.IO.Path.GetExtension(hOutName);

            System.Collections.Generic.Dictionary<string, ATFRevitProducerTranslator.TargetType> hDict =
                new System.Collections.Generic.Dictionary<string, ATFRevitProducerTranslator.TargetType>(System.StringComparer.OrdinalIgnoreCase);

            hDict.Add(".SAT", ATFRevitProducerTranslator.TargetType.SAT);
            hDict.Add(".SMT", ATFRevitProducerTranslator.TargetType.SAT);
            hDict.Add(".SAB", ATFRevitProducerTranslator.TargetType.SAT);
            hDict.Add(".SMB", ATFRevitProducerTranslator.TargetType.SAT);
            hDict.Add(".STEP", ATFRevitProducerTranslator.TargetType.STEP);
            hDict.Add(".STP", ATFRevitProducerTranslator.TargetType.STEP);
            hDict.Add(".STPZ", ATFRevitProducerTranslator.TargetType.STEP);
            // Only the compressed ".ATFXZ" maps to ATFX; plain ".ATFX" and ".XML" map to ATFXML,
            // which is why GBXML needs bvv to accept ".xml".
            hDict.Add(".ATFXZ", ATFRevitProducerTranslator.TargetType.ATFX);
            hDict.Add(".ATFX", ATFRevitProducerTranslator.TargetType.ATFXML);
            hDict.Add(".XML", ATFRevitProducerTranslator.TargetType.ATFXML);
            hDict.Add(".UFCAD", ATFRevitProducerTranslator.TargetType.UFCAD);
            hDict.Add(".STL", ATFRevitProducerTranslator.TargetType.STL);
            hDict.Add(".STLB", ATFRevitProducerTranslator.TargetType.STL);
            hDict.Add(".OBJ", ATFRevitProducerTranslator.TargetType.OBJ);
            hDict.Add(".FDXJ", ATFRevitProducerTranslator.TargetType.FDX);
            hDict.Add(".GBXML", ATFRevitProducerTranslator.TargetType.GBXML);

            // An unknown extension does not fall back to a default: cax throws ArgumentException
            // naming hOutName, so callers such as bvw see an exception rather than a result. A
            // null name gives a null extension, and ContainsKey then throws ArgumentNullException.
            if(hDict.ContainsKey(hExt))
            {
                return hDict[hExt];
            }
            else
            {
                cax("hOutName", "Unsupported output type.");
                return ATFRevitProducerTranslator.TargetType.SAT; //Keep the compiler happy about not returning
            }
        }

        /// <summary>
        /// bvk, bvl, bvp, bvq and bvr each test whether the options object is of, or derives from,
        /// one Revit export options class; a null object gives false, since "as" yields null. The
        /// bool is returned as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool bvk(Autodesk.Revit.DB.BIMExportOptions hObject)
        {
            return (null != hObject as Autodesk.Revit.DB.STLExportOptions);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool bvl(Autodesk.Revit.DB.BIMExportOptions hObject)
        {
            return (null != hObject as Autodesk.Revit.DB.OBJExportOptions);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool bvp(Autodesk.Revit.DB.BIMExportOptions hObject)
        {
            return (null != hObject as Autodesk.Revit.DB.STEPExportOptions);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool bvq(Autodesk.Revit.DB.BIMExportOptions hObject)
        {
            return (null != hObject as Autodesk.Revit.DB.FDXBaseExportOptions);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool bvr(Autodesk.Revit.DB.BIMExportOptions hObject)
        {
            return (null != hObject as Autodesk.Revit.DB.ATFGBXMLExportOptions);
        }

        /// <summary>
        /// Stores the enum's integer value in the first 4 bytes of the TargetTypeIs holder; bvt,
        /// bwa, bwb and bwc read it back as int.
        /// </summary>
        internal static unsafe ATFRevitProducerTranslator.TargetTypeIs* bvs(ATFRevitProducerTranslator.TargetTypeIs* r, ATFRevitProducerTranslator.TargetType targetType)
        {
            *(int*) r = (int)targetType;
            return r;
        }

        /// <summary>
        /// True only when the stored value equals targetType exactly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bvt(ATFRevitProducerTranslator.TargetTypeIs* r, ATFRevitProducerTranslator.TargetType targetType)
        {
            return *(int*) r == (int)targetType;
        }

        /// <summary>
        /// True for the types that an options class fixes, STL, OBJ, STEP, FDX and GBXML, whose
        /// output name must match bvi exactly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool bvu(System.Enum hTargetType)
        {
            // Unboxing the System.Enum requires it to hold a TargetType; any other enum type makes
            // the cast throw InvalidCastException, and null throws NullReferenceException.
            switch ((ATFRevitProducerTranslator.TargetType)hTargetType)
            {
                case ATFRevitProducerTranslator.TargetType.STL:
                case ATFRevitProducerTranslator.TargetType.OBJ:
                case ATFRevitProducerTranslator.TargetType.STEP:
                case ATFRevitProducerTranslator.TargetType.FDX:
                case ATFRevitProducerTranslator.TargetType.GBXML:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the extensions accepted for a type whose output name may vary. Only GBXML has
        /// such a set, ".XML" and ".GBXML" compared without case, and every other type gives null.
        /// A new set is built on each call.
        /// </summary>
        internal static System.Collections.Generic.SortedSet<string> bvv(System.Enum hTargetType)
        {
            if (null == hTargetType)
            {
                throw new System.ArgumentNullException("hTargetType");
            }

            if ((ATFRevitProducerTranslator.TargetType)hTargetType == ATFRevitProducerTranslator.TargetType.GBXML)
            {
                System.Collections.Generic.SortedSet<string> hSet =
                    new System.Collections.Generic.SortedSet<string>(System.StringComparer.OrdinalIgnoreCase);

                hSet.Add(".XML");
                hSet.Add(".GBXML");

                return hSet;
            }
            return null;
        }

        /// <summary>
        /// Decides whether hOutName suits hTargetType in three steps: a match in bvv's set accepts
        /// at once; otherwise a type fixed by its options class (bvu) must equal what bvi derives
        /// from the name; any other type accepts every name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool bvw(System.Enum hTargetType, string hOutName)
        {
            if (null == hTargetType)
            {
                throw new System.ArgumentNullException("hTargetType");
            }

            if (null == hOutName)
            {
                throw new System.ArgumentNullException("hOutName");
            }

            System.Collections.Generic.SortedSet<string> hVariableExtensions = bvv(hTargetType);

            // For example GBXML with "out.xml" passes here; without this step bvi would give
            // ATFXML and the GBXML comparison below would fail.
            if (null != hVariableExtensions &&
                hVariableExtensions.Contains(System.IO.Path.GetExtension(hOutName)))
            {
                return true;
            }

            // For a fixed type with an extension bvi does not know, such as STL with "out.txt",
            // bvi throws instead of this method returning false.
            if (bvu(hTargetType))
            {
                return ((ATFRevitProducerTranslator.TargetType)hTargetType == bvi(hOutName));
            }

            // Types outside bvu's list, such as SAT, UFCAD and AECDM, reach here, so their names
            // are not checked against their type.
            return true;
        }

        /// <summary>
        /// Turns a false result from bvw into an ArgumentException naming hTargetType; exceptions
        /// raised inside bvw, such as bvi's, pass through unchanged.
        /// </summary>
        internal static void bvx(System.Enum hTargetType, string hOutName)
        {
            if (!bvw(hTargetType, hOutName))
            {
                cax("hTargetType", "Desired output filename is incompatible with options.");
            }
        }

        /// <summary>
        /// Checks the incremental flag against the target type and throws InvalidOperationException
        /// through cay on a mismatch: incremental is refused for STL, ATFXML, OBJ, GBXML, STEP, SAT
        /// and AECDM and required for UFCAD. FDX always throws here, as its mode comes from the
        /// FDXBaseExportOptions type, and a type with no case, such as ATFX, accepts either value.
        /// </summary>
        internal static void bvz(System.Enum hTargetType, [MarshalAs(UnmanagedType.U1)] bool incrementalTranslation)
        {
            if (null == hTargetType)
            {
                throw new System.ArgumentNullException("hTargetType");
            }

            // Same unboxing rule as bvu: hTargetType must box a TargetType.
            switch ((ATFRevitProducerTranslator.TargetType)hTargetType)
            {
                case ATFRevitProducerTranslator.TargetType.STL:
                case ATFRevitProducerTranslator.TargetType.ATFXML:
                case ATFRevitProducerTranslator.TargetType.OBJ:
                case ATFRevitProducerTranslator.TargetType.GBXML:
                case ATFRevitProducerTranslator.TargetType.STEP:
                case ATFRevitProducerTranslator.TargetType.SAT:
                case ATFRevitProducerTranslator.TargetType.AECDM:
                    if (incrementalTranslation)
                    {
                        cay("Incremental translation is not supported for this format.");
                    }
                    break;
                case ATFRevitProducerTranslator.TargetType.UFCAD:
                    if (!incrementalTranslation)
                    {
                        cay("Non-incremental translation is not supported for this format.");
                    }
                    break;
                case ATFRevitProducerTranslator.TargetType.FDX:
                    cay("Incremental translation must be set via the correct type of FDXBaseExportOptions.");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// bwa, bwb and bwc test the int stored by bvs against a fixed group: bwa STL or OBJ, bwb
        /// SAT or UFCAD, bwc STEP, SAT, UFCAD or STL. The groups overlap, so one type can satisfy
        /// several.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bwa(ATFRevitProducerTranslator.TargetTypeIs* r)
        {
            int hType = *(int*) r;

            return (int)ATFRevitProducerTranslator.TargetType.STL == hType ||
                   (int)ATFRevitProducerTranslator.TargetType.OBJ == hType;
        }

        /// <summary>
        /// eda, edb, edg, edh and edf make the same type tests as bvk, bvl, bvq, bvr and bvp
        /// respectively.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool eda(Autodesk.Revit.DB.BIMExportOptions @object)
        {
            return (null != @object as Autodesk.Revit.DB.STLExportOptions);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool edb(Autodesk.Revit.DB.BIMExportOptions @object)
        {
            return (null != @object as Autodesk.Revit.DB.OBJExportOptions);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool edg(Autodesk.Revit.DB.BIMExportOptions @object)
        {
            return (null != @object as Autodesk.Revit.DB.FDXBaseExportOptions);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool edh(Autodesk.Revit.DB.BIMExportOptions @object)
        {
            return (null != @object as Autodesk.Revit.DB.ATFGBXMLExportOptions);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool edf(Autodesk.Revit.DB.BIMExportOptions @object)
        {
            return (null != @object as Autodesk.Revit.DB.STEPExportOptions);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bwb(ATFRevitProducerTranslator.TargetTypeIs* r)
        {
            int hType = *(int*) r;

            return (int)ATFRevitProducerTranslator.TargetType.SAT == hType ||
                   (int)ATFRevitProducerTranslator.TargetType.UFCAD == hType;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool bwc(ATFRevitProducerTranslator.TargetTypeIs* r)
        {
            int hType = *(int*) r;

            return (int)ATFRevitProducerTranslator.TargetType.STEP == hType ||
                   (int)ATFRevitProducerTranslator.TargetType.SAT == hType ||
                   (int)ATFRevitProducerTranslator.TargetType.UFCAD == hType ||
            (int)ATFRevitProducerTranslator.TargetType.STL == hType;
        }

        /// <summary>
        /// Returns ExportRooms only for FDX options; any other options type, and null, give false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool bwd(Autodesk.Revit.DB.BIMExportOptions exportOptions)
        {
            Autodesk.Revit.DB.FDXBaseExportOptions hFdxExportOptions = exportOptions as Autodesk.Revit.DB.FDXBaseExportOptions;

            if (null != hFdxExportOptions)
            {
                return hFdxExportOptions.ExportRooms;
            }

            return false;
        }

        /// <summary>
        /// Returns the FDX options' CategoryFilter; null is returned for any other options type and
        /// for a null argument.
        /// </summary>
        internal static Autodesk.Revit.DB.ElementMulticategoryFilter bwe(Autodesk.Revit.DB.BIMExportOptions exportOptions)
        {
            Autodesk.Revit.DB.FDXBaseExportOptions hFdxExportOptions = exportOptions as Autodesk.Revit.DB.FDXBaseExportOptions;

            if (null != hFdxExportOptions)
            {
                return hFdxExportOptions.CategoryFilter;
            }

            return null;
        }

        internal static unsafe void bwh(Detail.ATFPADPConnector* r)
        {
            ddg();
        }

        /// <summary>
        /// Destroys the listener in place; bit 0 of flags also frees its 16 bytes. Without that bit
        /// the memory stays with the caller.
        /// </summary>
        internal static unsafe void* bwj(ATFRevitProducerTranslator.ATFTranslationCancelledEventListener* r, uint flags)
        {
            // The object is destroyed whether or not its memory is freed; r is returned even after
            // delete, so a caller that set bit 0 must not dereference the result.
            cvh(r);
            if ((flags & 1U) != 0U)
            {
                delete(r, 16UL);
            }

            return r;
        }

        internal static unsafe LogicalAndAccumulator* bwl(LogicalAndAccumulator* r)
        {
            *(sbyte*) r = 1;
            return r;
        }

        /// <summary>
        /// bws, bwx, bxc, bxh, bxm and bxr cast their holders to std.fz and destroy the binary data
        /// through byq; bwt, bwy, bxd, bxi, bxn and bxs do the same for the id provider through
        /// byj. Each relies on the held object starting at the holder's first byte.
        /// </summary>
        internal static unsafe void bws(std.ew* r)
        {
            byq((std.fz*) r);
        }

        internal static unsafe void bwt(std.ex* r)
        {
            byj((std.fx*) r);
        }

        internal static unsafe void bwx(std.fb* r)
        {
            byq((std.fz*) r);
        }

        internal static unsafe void bwy(std.fc* r)
        {
            byj((std.fx*) r);
        }

        internal static unsafe void bxc(std.fg* r)
        {
            byq((std.fz*) r);
        }

        internal static unsafe void bxd(std.fh* r)
        {
            byj((std.fx*) r);
        }

        internal static unsafe void bxh(std.fl* r)
        {
            byq((std.fz*) r);
        }

        internal static unsafe void bxi(std.fm* r)
        {
            byj((std.fx*) r);
        }

        internal static unsafe void bxm(std.fq* r)
        {
            byq((std.fz*) r);
        }

        internal static unsafe void bxn(std.fr* r)
        {
            byj((std.fx*) r);
        }

        internal static unsafe void bxr(std.fv* r)
        {
            byq((std.fz*) r);
        }

        internal static unsafe void bxs(std.fw* r)
        {
            byj((std.fx*) r);
        }

        /// <summary>
        /// bxt, bxv, bxx, bxz and byb each free the handle in a slot of their own type and zero it;
        /// each handle must be freed once, by whichever holder owns that copy.
        /// </summary>
        [System.Security.SecurityCritical]
        [System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void bxt(msclr.es* r)
        {
            IntPtr hHandlePtr = new System.IntPtr(*(long*) r);
            System.Runtime.InteropServices.GCHandle hHandle = (System.Runtime.InteropServices.GCHandle) hHandlePtr;
            hHandle.Free();
            *(long*) r = 0L;
        }

        /// <summary>
        /// Copying a slot allocates a second handle to the same target rather than sharing the
        /// first, so source and copy each own a handle and each must be freed on its own; bxw, bxy,
        /// bya and byc copy the same way.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe msclr.es* bxu(msclr.es* r, msclr.es* _Right)
        {
            // The source slot must hold a live handle, since the conversion throws on zero.
            IntPtr hSourcePtr = new System.IntPtr(*(long*) _Right);
            System.Runtime.InteropServices.GCHandle hSource = (System.Runtime.InteropServices.GCHandle) hSourcePtr;
            IntPtr hCopyPtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hSource.Target);
            *(long*) r = (long) hCopyPtr.ToPointer();
            return r;
        }

        /// <summary>
        /// Fills a slot with a new normal handle to the document, the form used when a holder is
        /// first built from a managed object; bxw, bxy, bya and byc have the same form for the
        /// application, geometry list, filter and element id.
        /// </summary>
        internal static unsafe msclr.es* bxu(msclr.es* r, Autodesk.Revit.DB.Document hTarget)
        {
            IntPtr hHandlePtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hTarget);
            *(long*) r = (long) hHandlePtr.ToPointer();
            return r;
        }

        [System.Security.SecurityCritical]
        [System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void bxv(msclr.er* r)
        {
            IntPtr hHandlePtr = new System.IntPtr(*(long*) r);
            System.Runtime.InteropServices.GCHandle hHandle = (System.Runtime.InteropServices.GCHandle) hHandlePtr;
            hHandle.Free();
            *(long*) r = 0L;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe msclr.er* bxw(msclr.er* r, msclr.er* _Right)
        {
            IntPtr hSourcePtr = new System.IntPtr(*(long*) _Right);
            System.Runtime.InteropServices.GCHandle hSource = (System.Runtime.InteropServices.GCHandle) hSourcePtr;
            IntPtr hCopyPtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hSource.Target);
            *(long*) r = (long) hCopyPtr.ToPointer();
            return r;
        }

        internal static unsafe msclr.er* bxw(msclr.er* r, Autodesk.Revit.ApplicationServices.Application hTarget)
        {
            IntPtr hHandlePtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hTarget);
            *(long*) r = (long) hHandlePtr.ToPointer();
            return r;
        }

        [System.Security.SecurityCritical]
        [System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void bxx(msclr.eq* r)
        {
            IntPtr hHandlePtr = new System.IntPtr(*(long*) r);
            System.Runtime.InteropServices.GCHandle hHandle = (System.Runtime.InteropServices.GCHandle) hHandlePtr;
            hHandle.Free();
            *(long*) r = 0L;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe msclr.eq* bxy(msclr.eq* r, msclr.eq* _Right)
        {
            IntPtr hSourcePtr = new System.IntPtr(*(long*) _Right);
            System.Runtime.InteropServices.GCHandle hSource = (System.Runtime.InteropServices.GCHandle) hSourcePtr;
            IntPtr hCopyPtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hSource.Target);
            *(long*) r = (long) hCopyPtr.ToPointer();
            return r;
        }

        internal static unsafe msclr.eq* bxy(msclr.eq* r, System.Collections.Generic.IList<Autodesk.Revit.DB.GeometryObject> hTarget)
        {
            IntPtr hHandlePtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hTarget);
            *(long*) r = (long) hHandlePtr.ToPointer();
            return r;
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Security.SecurityCritical]
        internal static unsafe void bxz(msclr.ep* r)
        {
            IntPtr hHandlePtr = new System.IntPtr(*(long*) r);
            System.Runtime.InteropServices.GCHandle hHandle = (System.Runtime.InteropServices.GCHandle) hHandlePtr;
            hHandle.Free();
            *(long*) r = 0L;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe msclr.ep* bya(msclr.ep* r, msclr.ep* _Right)
        {
            IntPtr hSourcePtr = new System.IntPtr(*(long*) _Right);
            System.Runtime.InteropServices.GCHandle hSource = (System.Runtime.InteropServices.GCHandle) hSourcePtr;
            IntPtr hCopyPtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hSource.Target);
            *(long*) r = (long) hCopyPtr.ToPointer();
            return r;
        }

        internal static unsafe msclr.ep* bya(msclr.ep* r, Autodesk.Revit.DB.ElementMulticategoryFilter hTarget)
        {
            IntPtr hHandlePtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hTarget);
            *(long*) r = (long) hHandlePtr.ToPointer();
            return r;
        }

        [System.Security.SecurityCritical]
        [System.Diagnostics.DebuggerStepThrough]
        internal static unsafe void byb(msclr.eo* r)
        {
            IntPtr hHandlePtr = new System.IntPtr(*(long*) r);
            System.Runtime.InteropServices.GCHandle hHandle = (System.Runtime.InteropServices.GCHandle) hHandlePtr;
            hHandle.Free();
            *(long*) r = 0L;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe msclr.eo* byc(msclr.eo* r, msclr.eo* _Right)
        {
            IntPtr hSourcePtr = new System.IntPtr(*(long*) _Right);
            System.Runtime.InteropServices.GCHandle hSource = (System.Runtime.InteropServices.GCHandle) hSourcePtr;
            IntPtr hCopyPtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hSource.Target);
            *(long*) r = (long) hCopyPtr.ToPointer();
            return r;
        }

        internal static unsafe msclr.eo* byc(msclr.eo* r, Autodesk.Revit.DB.ElementId hTarget)
        {
            IntPtr hHandlePtr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hTarget);
            *(long*) r = (long) hHandlePtr.ToPointer();
            return r;
        }

        /// <summary>
        /// Destroys the id provider held in place at the holder's start: frees the converter's
        /// handle slot that bva filled.
        /// </summary>
        internal static unsafe void byj(std.fx* r)
        {
            // cds maps the holder to the id provider, whose first 8 bytes are the converter slot;
            // bvg then frees that handle and zeroes it.
            bvg((msclr.el*) cds((std.ex*) r));
        }

        /// <summary>
        /// Destroys the binary data held in place at the holder's start: frees the blobs' handle
        /// slot that bur filled.
        /// </summary>
        internal static unsafe void byq(std.fz* r)
        {
            // cdt maps the holder to the binary data, and buw frees the blob list's handle found
            // in its first 8 bytes.
            buw((msclr.eh*) cdt((std.ew*) r));
        }

        /// <summary>
        /// Destroys the controller through bzt; bit 0 of flags also frees its 56 bytes, otherwise
        /// the memory stays with the caller. r is returned in both cases.
        /// </summary>
        internal static unsafe void* bzq(FDXFulfillmentController* r, uint flags)
        {
            bzt(r);
            if ((flags & 1U) != 0U)
            {
                delete(r, 56UL);
            }

            return r;
        }

        /// <summary>
        /// Same pattern for the exception listener: csw destroys it, and bit 0 of flags frees its
        /// 16 bytes.
        /// </summary>
        internal static unsafe void* bzr(ATFRevitProducerTranslator.ATFExceptionThrownEventListener* r, uint flags)
        {
            csw(r);
            if ((flags & 1U) != 0U)
            {
                delete(r, 16UL);
            }

            return r;
        }

        /// <summary>
        /// Same pattern for the snapshot stream: dcu destroys it, and bit 0 of flags frees its 8
        /// bytes.
        /// </summary>
        internal static unsafe void* bzs(ATF.SnapshotStream* r, uint flags)
        {
            dcu(r);
            if ((flags & 1U) != 0U)
            {
                delete(r, 8UL);
            }

            return r;
        }

        /// <summary>
        /// Releases the two native strings that ctf built: the file name and the fulfilment id.
        /// </summary>
        internal static unsafe void bzt(FDXFulfillmentController* r)
        {
            dcg((ATF.UTF16String*) r);
            // The second string starts 24 bytes into the controller, after the first one.
            dcg((ATF.UTF16String*) ((byte*) r + 24));
        }

        /// <summary>
        /// caf and cah reinterpret the pointer as the related type without moving it, so both types
        /// share one address.
        /// </summary>
        internal static unsafe std.gr* caf(std.gq* r)
        {
            return (std.gr*) r;
        }

        internal static unsafe std.gt* cah(std.gs* r)
        {
            return (std.gt*) r;
        }

        /// <summary>
        /// Destroys the string through dcg, then frees its 16 bytes when bit 0 of flags is set; r
        /// is returned either way.
        /// </summary>
        internal static unsafe void* cak(ATF.UTF16String* r, uint flags)
        {
            dcg(r);
            if ((flags & 1U) != 0U)
            {
                delete(r, 16UL);
            }

            return r;
        }

        /// <summary>
        /// cal, cam, cap and caq each write zero to the holder's first 8 bytes and return it, so
        /// the holder starts with a zero pointer slot.
        /// </summary>
        internal static unsafe std.gj* cal(std.gj* r)
        {
            *(long*) r = 0L;
            return r;
        }

        internal static unsafe std.gi* cam(std.gi* r)
        {
            *(long*) r = 0L;
            return r;
        }

        internal static unsafe ATF.RevitProducer* can(ATF.RevitProducer* _Val)
        {
            return _Val;
        }

        internal static unsafe ATF.ProcessorOptions* cao(ATF.ProcessorOptions* _Val)
        {
            return _Val;
        }

        internal static unsafe std.gs* cap(std.gs* r, std._Zero_then_variadic_args_t A_0)
        {
            *(long*) r = 0L;
            return r;
        }

        internal static unsafe std.gq* caq(std.gq* r, std._Zero_then_variadic_args_t A_0)
        {
            *(long*) r = 0L;
            return r;
        }

        internal static unsafe void delete(void* A_0, void* A_1, c.__clr_placement_new_t A_2)
        {
        }

        internal static unsafe void* @new(ulong _Size, void* _Where, c.__clr_placement_new_t __unnamed002)
        {
            return _Where;
        }

        /// <summary>
        /// Converts a native UTF-16 string to a managed one: when dds reports true the result is
        /// String.Empty and ddr is not called; otherwise the characters from ddr are copied into a
        /// new string.
        /// </summary>
        internal static unsafe string caw(ATF.UTF16String* str)
        {
            if (dds(str))
            {
                return System.String.Empty;
            }
            else
            {
                return new string(ddr(str));
            }
        }

        /// <summary>
        /// Always throws ArgumentException carrying hMessage and hParameterName, so it never
        /// returns; callers that must return a value still write a return after it, as bvi does.
        /// </summary>
        internal static void cax(string hParameterName, string hMessage)
        {
            throw new ArgumentException(hMessage, hParameterName);
        }

        /// <summary>
        /// Always throws InvalidOperationException with hMessage; bvz uses it for incremental-mode
        /// mismatches.
        /// </summary>
        internal static void cay(string hMessage)
        {
            throw new System.InvalidOperationException(hMessage);
        }

        /// <summary>
        /// Hands the buffer over: the stored pointer is returned and the slot zeroed, so a later
        /// cbb passes zero to dci instead of this buffer, and the caller becomes its owner.
        /// </summary>
        internal static unsafe sbyte* caz(msclr.interop.details.hj* r)
        {
            long hBuffer = *(long*) r;
            *(long*) r = 0L;
            return (sbyte*) hBuffer;
        }

        /// <summary>
        /// Returns the stored buffer pointer without clearing the slot, so ownership stays with the
        /// holder.
        /// </summary>
        internal static unsafe sbyte* cba(msclr.interop.details.hj* r)
        {
            return (sbyte*) *(long*) r;
        }

        /// <summary>
        /// Passes whatever pointer the slot holds to dci; after caz that pointer is zero.
        /// </summary>
        internal static unsafe void cbb(msclr.interop.details.hj* r)
        {
            dci((void*) *(long*) r);
        }

        /// <summary>
        /// Stores the pointer ddq returns for _size bytes, overwriting the slot without touching
        /// any earlier value.
        /// </summary>
        internal static unsafe msclr.interop.details.hj* cbc(msclr.interop.details.hj* r, ulong _size)
        {
            *(long*) r = (long) ddq(_size);
            return r;
        }

        /// <summary>
        /// Sets unit conversion on the settings: din is called with true and the scale type is
        /// first set to UNIT_SCALE_TYPE_ONLY. Default then switches it to UNIT_SCALE_TYPE_FULL and
        /// sets no unit; the five length units keep ONLY and set the matching ATF unit through dil.
        /// </summary>
        internal static unsafe void cbq(ATF.EditableUnitScaleSettings* unitSettings, Autodesk.Revit.DB.ExportUnit targetUnit)
        {
            din(unitSettings, true);
            dim(unitSettings, ATF.UnitScaleTypeEnum.UNIT_SCALE_TYPE_ONLY);

            // An ExportUnit value with no case keeps the ONLY scale type and gets no unit from
            // this method, so the ONLY setting above acts as the fallback and must come before the
            // switch.
            switch (targetUnit)
            {
                case Autodesk.Revit.DB.ExportUnit.Default:
                    dim(unitSettings, ATF.UnitScaleTypeEnum.UNIT_SCALE_TYPE_FULL);

                    break;
                case Autodesk.Revit.DB.ExportUnit.Inch:
                    dil(unitSettings, ATF.UnitTypeEnum.UNIT_LENGTH_INCH);
                    break;
                case Autodesk.Revit.DB.ExportUnit.Foot:
                    dil(unitSettings, ATF.UnitTypeEnum.UNIT_LENGTH_FOOT);
                    break;
                case Autodesk.Revit.DB.ExportUnit.Millimeter:
                    dil(unitSettings, ATF.UnitTypeEnum.UNIT_LENGTH_MILLIMETER);
                    break;
                case Autodesk.Revit.DB.ExportUnit.Centimeter:
                    dil(unitSettings, ATF.UnitTypeEnum.UNIT_LENGTH_CENTIMETER);
                    break;
                case Autodesk.Revit.DB.ExportUnit.Meter:
                    dil(unitSettings, ATF.UnitTypeEnum.UNIT_LENGTH_METER);
                    break;
            }

            return;
        }
    }
}

#pragma warning restore 1591
