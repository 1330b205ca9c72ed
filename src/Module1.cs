/*
 * Declares the native entry points and a few pinned static fields that managed code uses to drive
 * an external translation library. Option objects are built in memory the caller supplies, set
 * through setter imports, and passed to a producer and a consumer. A translation processor is then
 * built over them and run. Storage comes from the malloc bindings and goes back through the free
 * bindings, after the matching destructor-style import has run. The remaining imports expose C
 * runtime helpers for native C++ exceptions, timing, sleeping and process shutdown.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType pins this static at one address for its whole lifetime. A native
    /// pointer taken to it therefore stays valid across garbage collections, which is what lets
    /// native code hold on to it.
    /// </summary>
    [FixedAddressValueType]
    internal static int boh;

    /// <summary>
    /// One of four pinned Progress statics (boj, bol, bot, bov). Because each keeps a fixed
    /// address, its address can be handed to native code and stays valid after the call returns.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress boj;

    /// <summary>
    /// Pinned like boj. Keeping the attribute matters only if the field's address escapes to native
    /// code. Removing it would let the runtime move the value under a native pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress bol;

    /// <summary>
    /// Pinned int static. Code that writes it and code that reads it share one location, so updates
    /// are visible to any native holder of its address without copying.
    /// </summary>
    [FixedAddressValueType]
    internal static int boq;

    /// <summary>
    /// Pinned bool static. Its in-memory size is one byte, which matters if native code reads it
    /// through a pointer rather than through marshaling.
    /// </summary>
    [FixedAddressValueType]
    internal static bool bos;

    /// <summary>
    /// Third of the four pinned Progress statics.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress bot;

    /// <summary>
    /// Fourth pinned Progress static. Like the other three, it has no initializer here, so it
    /// starts zeroed until something assigns it.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress bov;

    /// <summary>
    /// Each slot in the table is an unmanaged parameterless function pointer, so stepping this
    /// pointer moves by one pointer size per entry. Read with the begin field below, end minus
    /// begin gives the entry count. For example, a difference of 3 spans 24 bytes in a 64-bit
    /// process.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Untyped native pointer kept at a fixed address. The declaration fixes no target type, so
    /// every reader must cast to whatever layout the writer used.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* bqx;

    /// <summary>
    /// Pinned int static; starts at zero like every static without an initializer.
    /// </summary>
    [FixedAddressValueType]
    internal static int bqy;

    /// <summary>
    /// Unsigned 64-bit count. In an unchecked context, arithmetic below zero wraps instead of going
    /// negative: 0 - 1 becomes 18446744073709551615. Any loop bounded by it must not decrement past
    /// zero.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the function-pointer table whose end is held in __onexitend_app_domain. Walking
    /// from here must stop before that end pointer, and both must come from the same table.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Reverses EncodePointer. A pointer must be decoded in the same process that encoded it, and
    /// Decode(Encode(p)) gives back p. Decoding a value that was never encoded yields a meaningless
    /// address. The reliability contract allows calls from constrained execution regions.
    /// </summary>
    [DllImport("KERNEL32.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false)]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Scrambles a pointer with a per-process value so that a stored copy is not a usable raw
    /// address. Values kept this way must pass through DecodePointer before use. Both are stdcall
    /// kernel32 exports.
    /// </summary>
    [DllImport("KERNEL32.dll", PreserveSig = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false)]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public unsafe static extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// First of two dcd overloads, told apart only by argument count. C# picks the native export
    /// from the number of ITokenHelper pointers passed, so adding or dropping an argument at a call
    /// site switches to a different symbol.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0_Data_pair_iter2@?1??_Release_memory_ownership@_Default_allocate_traits@std@@CAXPEAX@Z@AEAA@PEAU_Iterator_data@?$deque@UTokenHelperData@AscDocument@Autodesk@@V?$pmr_polymorphic_allocator@UTokenHelperData@AscDocument@Autodesk@@@std@@@23@V?$pmr_polymorphic_allocator@UTokenHelperData@AscDocument@Autodesk@@@23@U__crt_iterator_tag@23@@23@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ITokenHelper* dcd(ATF.ITokenHelper* p0);

    /// <summary>
    /// Two-pointer dcd overload. Both pointers refer to token-helper objects that the caller owns.
    /// The result is another ITokenHelper pointer that the caller must not free unless it allocated
    /// that object.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0?$Pair@UTokenHelperData@AscDocument@Autodesk@@@std@@QEAA@PEBUTokenHelperData@AscDocument@Autodesk@@U_For_overwrite@1@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ITokenHelper* dcd(ATF.ITokenHelper* p0, ATF.ITokenHelper* p1);

    /// <summary>
    /// First of five dce overloads, each bound to its own export. Overload resolution on parameter
    /// types picks the symbol: two UTF16String pointers reach this one, while a UTF8String or char*
    /// second argument reaches the others.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??$?CDU_Container_base12@std@@$0A@@std@@QEBA?AUpair@1@_K00@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF16String* dce(ATF.UTF16String* p0, ATF.UTF16String* p1);

    /// <summary>
    /// Takes two UTF-16 string objects and returns a UTF16String pointer. As with every import in
    /// this class, SetLastError captures the Win32 error code after the call, and
    /// Marshal.GetLastWin32Error reads it.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??_G?$conditional@$0A@V?$Model@DV?$seq@U?$pack_c@D12@lib@data@ascii@internal@fmt_mpl@fmt_base@util@Autodesk@@@mpl@fmt_base@util@2@@fmt_base@util@Autodesk@@@std@@QEAAPEAXI at Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF16String* edp(ATF.UTF16String* p0, ATF.UTF16String* p1);

    /// <summary>
    /// Same parameter shape as the two-string dce, but bound to a separate export under the name
    /// dcf.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0?$_Range_from_base_no_deduce at V?$complex@O@std@@$0A@@std@@QEAA at U_For_overwrite@1@PEBV?$complex@O@1@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF16String* dcf(ATF.UTF16String* p0, ATF.UTF16String* p1);

    /// <summary>
    /// Operates on a single UTF-16 string object in place and returns nothing, so any result is
    /// visible only through that object.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?_Tidy at ?$conditional at $anonymous@$anonymous@fmt_base@util@Autodesk@@QEAAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dcg(ATF.UTF16String* p0);

    /// <summary>
    /// Single-argument dce overload. It is selected when a call passes exactly one UTF16String
    /// pointer.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??$_Convert_size_t at C@?$complex@O@std@@QEAAPEAU01 at I@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF16String* dce(ATF.UTF16String* p0);

    /// <summary>
    /// Destructor-style call on a token-helper object. It ends the object's lifetime but does not
    /// release its storage, which still has to go back through the free binding if it came from
    /// malloc.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1Pair at UTokenHelperData@AscDocument@Autodesk@@QEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dch(ATF.ITokenHelper* p0);

    /// <summary>
    /// In the mixed-mode image this body was the C runtime's allocator; it is bound to the C
    /// library's free, as are delete and the other dci, while new and ddq are bound to malloc.
    /// Under cdecl the size argument is ignored. PreserveSig keeps the native return shape, with
    /// no HRESULT-to-exception conversion.
    /// </summary>
    [DllImport("libc", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dci(void* p0, ulong p1);

    /// <summary>
    /// Releases the message buffer held by an __std_exception_data record when the record owns it.
    /// Call it once for each record filled by __std_exception_copy; calling it twice on the same
    /// record releases the buffer twice.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "__std_exception_destroy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// Copies an exception data record from p0 into p1, duplicating the message when the source
    /// owns it. The destination then owns its own copy and needs its own __std_exception_destroy
    /// call.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "__std_exception_copy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    /// <summary>
    /// Returns a signed 64-bit tick count and takes no arguments. Elapsed time comes from
    /// subtracting two readings taken through this same function.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "_Xtime_get_ticks", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long _Xtime_get_ticks();

    /// <summary>
    /// Takes and returns a binary-data object pointer. It works on the same kind of object that dhs
    /// attaches to the element-data consumer options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1AECDMIBinaryData@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.AECDMIBinaryData* dcj(ATF.AECDMIBinaryData* p0);

    /// <summary>
    /// A static member of the binary-data type, so there is no implicit object argument: p0 is the
    /// object itself.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?ReleaseOwnership at AECDMIBinaryData@@SAXPEAV1 at M@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dck(ATF.AECDMIBinaryData* p0);

    /// <summary>
    /// Takes and returns an external-id provider pointer; dhr attaches objects of this kind to the
    /// element-data consumer options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1AECDMIExternalIdProvider@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.AECDMIExternalIdProvider* dcl(ATF.AECDMIExternalIdProvider* p0);

    /// <summary>
    /// Takes an OriginalSystemId object and a UTF-8 string and returns a UTF8String pointer. Both
    /// argument objects must already be constructed.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??4?$AECDM_coclass@VOriginalSystemId@OriginalSystemIdExtensionData@AscDocument@Autodesk@@VOriginalSystemId@234@VOriginalSystemIdW@234@@AscDocument@Autodesk@@QEAAAEAVString@2@AEBV32@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF8String* dcm(ATF.OriginalSystemIdExtensionData.OriginalSystemId* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Destructor-style call on an OriginalSystemId. Storage stays allocated and must be freed
    /// separately.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1OriginalSystemId@OriginalSystemIdExtensionData@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dcn(ATF.OriginalSystemIdExtensionData.OriginalSystemId* p0);

    /// <summary>
    /// Constructor-style: p0 is uninitialized storage of at least the OriginalSystemId size, and p1
    /// is an ExtensionDataContent that must already be constructed through dcr. The same p0 comes
    /// back, so callers may use either pointer afterward.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0OriginalSystemId@OriginalSystemIdExtensionData@AscDocument@Autodesk@@QEAA@AEBUExtensionDataContent@23@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.OriginalSystemIdExtensionData.OriginalSystemId* dco(ATF.OriginalSystemIdExtensionData.OriginalSystemId* p0, ATF.ExtensionDataContent* p1);

    /// <summary>
    /// First of four dcp overloads; the second parameter's type decides the export: none, sbyte*,
    /// UTF16String* or UTF8String*. A one-argument call reaches this symbol.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?removeEOL at AECDMIDataXML@@SA?AVString@AscDocument@Autodesk@@AEBV32@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF8String* dcp(ATF.UTF8String* p0);

    /// <summary>
    /// Destructor-style call on an ExtensionDataContent. Anything built from it, such as an
    /// OriginalSystemId through dco, should be finished with it first.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1ExtensionDataContent@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dcq(ATF.ExtensionDataContent* p0);

    /// <summary>
    /// Default-constructs an ExtensionDataContent in caller storage p0. No other inputs are needed,
    /// and the same pointer is returned.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0ExtensionDataContent@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ExtensionDataContent* dcr(ATF.ExtensionDataContent* p0);

    /// <summary>
    /// Takes an external-id provider and returns nothing. It is a separate export from dcl, which
    /// takes the same kind of object.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??_GAECDMIExternalIdProvider@@UEAAPEAXI at Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dcs(ATF.AECDMIExternalIdProvider* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??_EAECDMIBinaryData@@UEAAPEAXI at Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dct(ATF.UTF8String* p0);

    /// <summary>
    /// dcp overload with a narrow sbyte* second argument. The pointer is passed unmarshaled, so its
    /// bytes must already be in the layout the native side reads.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?removeDataFence2005 at AECDMIDataXML@@SA?AVString@AscDocument@Autodesk@@AEBV32@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF8String* dcp(ATF.UTF8String* p0, sbyte* p1);

    /// <summary>
    /// Destructor-style call on a SnapshotStream. The stream is the object that ddy queries and
    /// that dhq hands to the update-export options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1SnapshotStream@AscDocument@Autodesk@@AEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dcu(ATF.SnapshotStream* p0);

    /// <summary>
    /// Ends a registration made by __CxxRegisterExceptionObject on the same storage block. Register
    /// and unregister must pair one to one; the int is a flag passed through unchanged.
    /// </summary>
    [DllImport("Ucrtbase.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// Returns how many bytes of storage the register and unregister calls need. Allocate at least
    /// this much before __CxxRegisterExceptionObject and keep it alive until the matching
    /// unregister.
    /// </summary>
    [DllImport("Ucrtbase.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Returns nonzero when the exception described by p0 is a rethrow of one already in flight. A
    /// handler can use this to avoid treating the same object as new.
    /// </summary>
    [DllImport("Ucrtbase.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// Records the current C++ exception object into caller storage p1 sized by
    /// __CxxQueryExceptionSize. p0 describes the exception being handled.
    /// </summary>
    [DllImport("Ucrtbase.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Decides whether a catch clause matches the native C++ exception in p0. A result of 1 means
    /// handle it here and 0 means keep searching. The remaining arguments describe the catch type
    /// and how to build the caught object.
    /// </summary>
    [DllImport("Ucrtbase.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0TranslationProcessor@AscDocument@Autodesk@@QEAA@AEAVIProducer@12@PEAVIConsumer@12@AEBVProcessorOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool dcv(ATF.TranslationProcessor* p0);

    /// <summary>
    /// Adds a listener to a processor. Both are raw native pointers: the processor comes from dcz
    /// and the listener from ddf, and neither is copied by marshaling.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?AddEventListener@TranslationProcessor@AscDocument@Autodesk@@QEAAXPEAVITranslationEventListener@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dcw(ATF.TranslationProcessor* p0, ATF.ITranslationEventListener* p1);

    /// <summary>
    /// Passes a one-byte bool: MarshalAs U1 matches a C++ bool. The default four-byte Win32 BOOL
    /// marshaling would put the wrong size on the stack.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?notifyPercentComplete@TranslationProcessor@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dcx(ATF.TranslationProcessor* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Runs the processor. It returns void, so outcomes reach the caller only through registered
    /// listeners or a native exception. On Windows, a native C++ exception crossing back into
    /// managed code arrives as SEHException.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?Run@TranslationProcessor@AscDocument@Autodesk@@QEAAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dcy(ATF.TranslationProcessor* p0);

    /// <summary>
    /// Builds a processor in caller storage p0 from a producer (ddd), a consumer (one of the
    /// consumer constructors) and processor options. All three must be constructed first, because
    /// only their addresses are passed. Returns p0.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0TranslationProcessor@AscDocument@Autodesk@@QEAA@AEAVIProducer@12@PEAVIConsumer@12@AEBVProcessorOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.TranslationProcessor* dcz(ATF.TranslationProcessor* p0, ATF.IProducer* p1, ATF.IConsumer* p2, ATF.ProcessorOptions* p3);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??1TranslationProcessor@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dda(ATF.ProcessorOptions* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0ProcessorOptions@AscDocument@Autodesk@@QEAA@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ProcessorOptions* ddb(ATF.ProcessorOptions* p0);

    /// <summary>
    /// Destructor-style call on the producer. A processor built over this producer should be torn
    /// down before it.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1RevitProducer@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ddc(ATF.RevitProducer* p0);

    /// <summary>
    /// Builds the producer in caller storage p0 from a pointer to a std::unique_ptr wrapper, a
    /// deleter object and producer options. The wrapper is passed by address, so the native side
    /// sees the caller's instance, not a copy.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0RevitProducer@AscDocument@Autodesk@@QEAA@\x01AEAV?$default_delete@URAC3D_ElementProperties@@@std@@\x02V?$default_delete@URAC3D_ElementProperties@@@24@AEBV?$default_delete@U__BeginMethodData@@@std@@AEBVRevitProducerOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.RevitProducer* ddd(ATF.RevitProducer* p0, std.unique_ptr<Microsoft.FeedbackConcierge.RAC3DBase.RAC3D_ElementProperties, std.default_delete<Microsoft.FeedbackConcierge.RAC3DBase.RAC3D_ElementProperties> >* p1, std.default_delete<Microsoft.FeedbackConcierge.RAC3DBase.__BeginMethodData>* p2, ATF.RevitProducerOptions* p3);

    /// <summary>
    /// Destructor-style call on a listener object. Any processor the listener was added to through
    /// dcw should be finished with it first.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1EventListenerManager@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dde(ATF.ITranslationEventListener* p0);

    /// <summary>
    /// Constructor-style: initializes listener storage p0 and returns it, ready to pass to dcw.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0EventListenerManager@AscDocument@Autodesk@@IEAA@V?$CAtlList@PEAVITranslationEventListener@AscDocument@Autodesk@@V?$CStringElementTraits@PEAVITranslationEventListener@AscDocument@Autodesk@@@ATL@@@ATL@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ITranslationEventListener* ddf(ATF.ITranslationEventListener* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??_7ProducerEvent@AscDocument@Autodesk@@6B@", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ddg();

    /// <summary>
    /// The only import from DLL_Shared.dll. The bool goes as one byte, the two UTF-8 string objects
    /// go by address, and the status comes back as an enum value, not through an out-parameter.
    /// </summary>
    [DllImport("DLL_Shared.dll", EntryPoint = "?AdskDataProductivityLoginStatusEnum@AscDocument@Autodesk@@YA?AW4ADPConnectionStatusEnum@12@_NAEBVString@12@1@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ADPConnectionStatusEnum ddh([MarshalAs(UnmanagedType.U1)] bool p0, ATF.UTF8String* p1, ATF.UTF8String* p2);

    /// <summary>
    /// Builds producer options in p0 from a pointer to a unique_ptr holding the base options data.
    /// The wrapper is passed by address, so the native side reads the caller's instance directly.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0RevitProducerOptions@AscDocument@Autodesk@@QEAA@AEAV?$unique_ptr@UOptionsDataBase@AscDocument@Autodesk@@V?$default_delete@UOptionsDataBase@AscDocument@Autodesk@@@std@@@std@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.RevitProducerOptions* ddi(ATF.RevitProducerOptions* p0, std.unique_ptr<ATF.OptionsDataBase, std.default_delete<ATF.OptionsDataBase> >* p1);

    /// <summary>
    /// Same parameter shape as ddi and ddn, bound to a third export. Passing the same wrapper
    /// through each reaches three different native functions.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??4RevitProducerOptions@AscDocument@Autodesk@@QEAAAEAV01@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.RevitProducerOptions* ddj(ATF.RevitProducerOptions* p0, std.unique_ptr<ATF.OptionsDataBase, std.default_delete<ATF.OptionsDataBase> >* p1);

    /// <summary>
    /// Sets a skip flag on producer options. The bool is one byte, and the return type is an
    /// options pointer.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSkipSVF2TranslationOption@RevitProducerOptions@AscDocument@Autodesk@@QEAAAEAV12@_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.RevitProducerOptions* ddk(ATF.RevitProducerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Companion skip flag to ddk with the same one-byte bool and options-pointer return. Each flag
    /// is set by its own call, so setting one leaves the other unchanged.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSkipXLATranslationOption@RevitProducerOptions@AscDocument@Autodesk@@QEAAAEAV12@_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.RevitProducerOptions* ddl(ATF.RevitProducerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Builds producer options from a raw OptionsDataBase pointer, where ddi takes one wrapped in a
    /// unique_ptr.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0RevitProducerOptions@AscDocument@Autodesk@@QEAA@\x01$$QEAVOptionsDataBase@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.RevitProducerOptions* ddm(ATF.RevitProducerOptions* p0, ATF.OptionsDataBase* p1);

    /// <summary>
    /// Takes producer options and a unique_ptr wrapper by address and returns an options pointer;
    /// it is a separate export from ddi and ddj.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??4RevitProducerOptions@AscDocument@Autodesk@@QEAA$$QEAV01@AEAU12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.RevitProducerOptions* ddn(ATF.RevitProducerOptions* p0, std.unique_ptr<ATF.OptionsDataBase, std.default_delete<ATF.OptionsDataBase> >* p1);

    /// <summary>
    /// Destructor-style call on producer options. The producer built from these options should be
    /// destroyed first.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1RevitProducerOptions@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ddo(ATF.RevitProducerOptions* p0);

    /// <summary>
    /// Takes and returns a producer options pointer, bound to its own export.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0RevitProducerOptions@AscDocument@Autodesk@@QEAA@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.RevitProducerOptions* ddp(ATF.RevitProducerOptions* p0);

    /// <summary>
    /// Bound to C malloc, so on failure it returns null instead of throwing as C++ new would.
    /// Callers must check for null. Blocks from here go back through dci only; mixing in another
    /// allocator's free is undefined. The @ escapes the keyword new.
    /// </summary>
    [DllImport("libc", EntryPoint = "malloc", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(ulong p0);

    [DllImport("libc", EntryPoint = "malloc", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* ddq(ulong p0);

    /// <summary>
    /// dce overload taking a UTF-16 string object and a UTF-8 string object; overload resolution on
    /// the second type selects this export.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??$move@V?$Pair@PEA_WPEAU_Iterator_data@?$_Compressed_pair@V?$conditional@$0A@V?$Model@GV?$seq@U?$pack_c@D12@internal@fmt_mpl@fmt_base@util@Autodesk@@@mpl@fmt_base@util@2@@fmt_base@util@Autodesk@@@std@@V?$greater@I@3@@std@@PEAU?$_Simple_types@_W@23@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF16String* dce(ATF.UTF16String* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Returns a char*. In C#, char is a 16-bit UTF-16 unit, matching the two-byte wchar_t used on
    /// Windows, so reading through this pointer steps two bytes per character.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?data@?$conditional@$0A@V?$Model@GV?$seq@U?$pack_c@D12@internal@fmt_mpl@fmt_base@util@Autodesk@@@mpl@fmt_base@util@2@@fmt_base@util@Autodesk@@@std@@QEBAPEAU?$basic_string_view@D at fmt_base@util@Autodesk@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* ddr(ATF.UTF16String* p0);

    /// <summary>
    /// One-byte bool result marshaled with U1, so only the low byte the native side sets is read.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?_Has_allocated_memory@?$conditional@$0A@V?$Model@GV?$seq@U?$pack_c@D12@internal@fmt_mpl@fmt_base@util@Autodesk@@@mpl@fmt_base@util@2@@fmt_base@util@Autodesk@@@std@@QEBA_NXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool dds(ATF.UTF16String* p0);

    /// <summary>
    /// dce overload with a raw char* second argument. The characters pass as a bare pointer with no
    /// length, so the native side must find the end itself.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?_Assign_grow_strong@?$conditional@$0A@V?$Model@DV?$seq@U?$pack_c@D12@lib@data@ascii@internal@fmt_mpl@fmt_base@util@Autodesk@@@mpl@fmt_base@util@2@@fmt_base@util@Autodesk@@@std@@QEAAXPEBD_K@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF16String* dce(ATF.UTF16String* p0, char* p1);

    /// <summary>
    /// dcp overload taking a UTF-8 target object and a UTF-16 source object. The result is a
    /// UTF8String pointer.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??4?$AECDM_coclass@VUTF8String@AscDocument@Autodesk@@VString@23@VUTF16String@23@@Autodesk@AscDocument@@QEAAAEAVString@Autodesk2@@AEBVUTF16String@56@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF8String* dcp(ATF.UTF8String* p0, ATF.UTF16String* p1);

    [DllImport("libc", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dci(void* p0);

    /// <summary>
    /// Win32 UTF-16 to multibyte conversion: code page, flags, source, source length, destination,
    /// destination size, default char, used-default flag. Passing destination size 0 returns the
    /// bytes needed. With source length -1 the terminator is counted: "abc" in UTF-8 (65001) needs
    /// 4. For UTF-8, the last two pointers must be null.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    /// <summary>
    /// Takes two token-helper pointers and returns one. It is a separate export from the
    /// two-pointer dcd, though the shape is the same.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??4Pair at UTokenHelperData@AscDocument@Autodesk@@QEAA@\x01AEBU12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ITokenHelper* ddt(ATF.ITokenHelper* p0, ATF.ITokenHelper* p1);

    /// <summary>
    /// First of two ddu overloads building a consumer: storage, one UTF-16 string and options. The
    /// four-argument form adds a second string. Argument count picks the export.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0?$CFieldTraits@VString@Autodesk@@@ATL@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXConsumer* ddu(ATF.FDXConsumer* p0, ATF.UTF16String* p1, ATF.FDXConsumerOptions* p2);

    /// <summary>
    /// Four-argument ddu. The two strings are passed in order by address, and the options must be
    /// constructed before this call.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0?$CStringT@VString@Autodesk@@VStringTraitsA@ATL@@@ATL@@QEAA at VString@Autodesk@@HHHW4Encoding@uunicode at utf@2@1@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXConsumer* ddu(ATF.FDXConsumer* p0, ATF.UTF16String* p1, ATF.UTF16String* p2, ATF.FDXConsumerOptions* p3);

    /// <summary>
    /// Takes and returns a consumer options pointer for the kind of consumer ddu builds.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?FDXServiceConsumerOptions@AscDocument@Autodesk@@YA?AUFDX_PRODUCTIVITY_UPLOADER_CONSUMER_OPTIONS@@PEAUFDX_PRODUCTIVITY_UPLOADER_CONSUMER_OPTIONS@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXConsumerOptions* ddv(ATF.FDXConsumerOptions* p0);

    /// <summary>
    /// Mirrors ddu for the update consumer: storage, one UTF-16 string and update options. The
    /// four-argument overload follows.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0?$CFieldTraits@VString@Autodesk@@@ATL@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXUpdateConsumer* ddw(ATF.FDXUpdateConsumer* p0, ATF.UTF16String* p1, ATF.FDXUpdateConsumerOptions* p2);

    /// <summary>
    /// Four-argument ddw with two UTF-16 strings, resolved by argument count the same way as ddu.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0?$CStringT@VString@Autodesk@@VStringTraitsA@ATL@@@ATL@@QEAA at VString@Autodesk@@HHHW4Encoding@uunicode at utf@2@1@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXUpdateConsumer* ddw(ATF.FDXUpdateConsumer* p0, ATF.UTF16String* p1, ATF.UTF16String* p2, ATF.FDXUpdateConsumerOptions* p3);

    /// <summary>
    /// Takes and returns an update-consumer options pointer.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?FDXServiceUpdateConsumerOptions@AscDocument@Autodesk@@YA?AU?$automaticpointer@UFDX_PRODUCTIVITY_UPLOADER_CONSUMER_OPTIONS@@$1?delete_FDX_PRODUCTIVITY_UPLOADER_CONSUMER_OPTIONS@@@@PEAUFDX_PRODUCTIVITY_UPLOADER_CONSUMER_OPTIONS@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXUpdateConsumerOptions* ddx(ATF.FDXUpdateConsumerOptions* p0);

    /// <summary>
    /// Takes a snapshot stream and a UTF-8 string and returns a stream pointer. The string object
    /// must stay valid for the duration of the call.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?CheckSumCalculator@SnapshotStream@AscDocument@Autodesk@@QEAAAEAV?$RawChecksumCalculator@PEAU?$DataBlock@UOff_t@std@@@Autodesk@@UOff_t@std@@U?$integral_constant@_N@std@@@23@@23@AEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.SnapshotStream* ddy(ATF.SnapshotStream* p0, ATF.UTF8String* p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?_Orphan_range@?$conditional@$0A@V?$Model@DV?$seq@U?$pack_c@D12@lib@data@ascii@internal@fmt_mpl@fmt_base@util@Autodesk@@@mpl@fmt_base@util@2@@fmt_base@util@Autodesk@@@std@@QEAAXPEBD0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ddz(ATF.FDXConsumerOptions* p0);

    /// <summary>
    /// Destructor-style call on the consumer built by ddu. Storage is freed separately through dci.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1FDXConsumer@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dea(ATF.FDXConsumer* p0);

    /// <summary>
    /// Builds a gbXML consumer in p0 from a UTF-16 path string and gbXML options. The options must
    /// already exist from dec, since only their address is passed. Settings applied through dfm
    /// through dgk go onto that same object.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0GBXMLConsumer@AscDocument@Autodesk@@QEAA@\x01AEBVString@12@AEAVgbXmlExportOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.GBXMLConsumer* deb(ATF.GBXMLConsumer* p0, ATF.UTF16String* p1, ATF.GBXMLConsumerOptions* p2);

    /// <summary>
    /// Default-constructs gbXML options in caller storage p0 and returns it.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0gbXmlExportOptions@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.GBXMLConsumerOptions* dec(ATF.GBXMLConsumerOptions* p0);

    /// <summary>
    /// Builds an XML consumer from storage, a UTF-16 string and XML options. The option setters dgp
    /// through dgu act on that options object.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0XMLConsumer@AscDocument@Autodesk@@QEAA@\x01AEBVString@12@AEAVXMLConsumerOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.XMLConsumer* ded(ATF.XMLConsumer* p0, ATF.UTF16String* p1, ATF.XMLConsumerOptions* p2);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??_GConsumer@AscDocument@Autodesk@@UEAAPEAXI at Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.XMLConsumerOptions* dee(ATF.XMLConsumerOptions* p0);

    /// <summary>
    /// Builds an STL consumer from storage, a UTF-16 string and STL options from deg.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0STLConsumer@AscDocument@Autodesk@@QEAA@\x02AEBVString@12@AEAVstlExportOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.STLConsumer* def(ATF.STLConsumer* p0, ATF.UTF16String* p1, ATF.STLConsumerOptions* p2);

    /// <summary>
    /// Default-constructs STL options in p0, ready for dgv, dgw, dgx and dgy.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0stlExportOptions@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.STLConsumerOptions* deg(ATF.STLConsumerOptions* p0);

    /// <summary>
    /// Builds a STEP consumer from storage, a UTF-16 string and STEP options from dei.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0STEPConsumer@AscDocument@Autodesk@@QEAA@AEBVString@12@AEAVstepExportOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.STEPConsumer* deh(ATF.STEPConsumer* p0, ATF.UTF16String* p1, ATF.STEPConsumerOptions* p2);

    /// <summary>
    /// Default-constructs STEP options in p0, ready for the STEP setters dhc through dhj.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0stepExportOptions@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.STEPConsumerOptions* dei(ATF.STEPConsumerOptions* p0);

    /// <summary>
    /// Builds a SAT consumer from storage, a UTF-16 string and SAT options from dek.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0SATConsumer@AscDocument@Autodesk@@QEAA@AEBVString@12@AEAVsatExportOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.SATConsumer* dej(ATF.SATConsumer* p0, ATF.UTF16String* p1, ATF.SATConsumerOptions* p2);

    /// <summary>
    /// Default-constructs SAT options in p0. dhl later returns them to their defaults, so calling
    /// dhl right after this leaves them as they were.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0satExportOptions@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.SATConsumerOptions* dek(ATF.SATConsumerOptions* p0);

    /// <summary>
    /// Builds an OBJ consumer from storage, a UTF-16 string and OBJ options from dem.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0OBJConsumer@AscDocument@Autodesk@@QEAA@\x01AEBVString@12@AEAVobjExportOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.OBJConsumer* del(ATF.OBJConsumer* p0, ATF.UTF16String* p1, ATF.OBJConsumerOptions* p2);

    /// <summary>
    /// Default-constructs OBJ options in p0, ready for dhm, dhn and dho.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0objExportOptions@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.OBJConsumerOptions* dem(ATF.OBJConsumerOptions* p0);

    /// <summary>
    /// Builds the update form of the ATFX consumer from storage, a UTF-16 string and update options
    /// from deo.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0ATFXConsumer@AscDocument@Autodesk@@QEAA@\x01AEBVString@12@AEAVatfxUpdateExportOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ATFXUpdateConsumer* den(ATF.ATFXUpdateConsumer* p0, ATF.UTF16String* p1, ATF.ATFXUpdateConsumerOptions* p2);

    /// <summary>
    /// Default-constructs update-export options in p0. A snapshot stream is attached afterward
    /// through dhq.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0atfxUpdateExportOptions@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ATFXUpdateConsumerOptions* deo(ATF.ATFXUpdateConsumerOptions* p0);

    /// <summary>
    /// Builds the plain ATFX consumer from storage, a UTF-16 string and options from deq; it is a
    /// separate export from den.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0ATFXConsumer@AscDocument@Autodesk@@QEAA@AEBVString@12@AEAVAtfxExportOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ATFXConsumer* dep(ATF.ATFXConsumer* p0, ATF.UTF16String* p1, ATF.ATFXConsumerOptions* p2);

    /// <summary>
    /// Default-constructs ATFX options in p0. Their modeling settings are read back through dhz.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0AtfxExportOptions@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.ATFXConsumerOptions* deq(ATF.ATFXConsumerOptions* p0);

    /// <summary>
    /// Unlike the other consumer constructors, this one takes no string. Everything it receives
    /// comes from the options, where dhr and dhs attach the id provider and binary data.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0AECDMConsumer@AscDocument@Autodesk@@QEAA@\x01AEAVaecdmExportOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.AECDMConsumer* der(ATF.AECDMConsumer* p0, ATF.AECDMConsumerOptions* p1);

    /// <summary>
    /// Default-constructs the element-data consumer options in p0, ready for dhr and dhs.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0aecdmExportOptions@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.AECDMConsumerOptions* des(ATF.AECDMConsumerOptions* p0);

    /// <summary>
    /// Destructor-style call on the element-data options. It runs after deu so the consumer is
    /// never left holding destroyed options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1AECDMConsumerOptions@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void det(ATF.AECDMConsumerOptions* p0);

    /// <summary>
    /// Destructor-style call on the element-data consumer. Teardown mirrors construction: consumer
    /// (deu), then options (det), then dci on each block.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1AECDMConsumer@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void deu(ATF.AECDMConsumer* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??1FDXConsumerOptions@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dev(ATF.GBXMLConsumerOptions* p0);

    /// <summary>
    /// Destructor-style call on the gbXML consumer; its options are torn down afterward.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1GBXMLConsumer@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dew(ATF.GBXMLConsumer* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetUpdate@FDXUpdateConsumerOptions@AscDocument@Autodesk@@QEAAXHAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dex(ATF.FDXUpdateConsumerOptions* p0, ATF.FDXServiceSettings* p1);

    /// <summary>
    /// Constructor-style: initializes editable service settings in p0 and returns it, ready for
    /// dfj, dfk and dfl.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0fdxServiceSettings@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableFDXServiceSettings* dey(ATF.EditableFDXServiceSettings* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??1FDXServiceSettings@AscDocument@Autodesk@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dez(ATF.FDXConsumerOptions* p0, ATF.FDXServiceSettings* p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??1?$CFieldTraits@VString@Autodesk@@@ATL@@UEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfa(ATF.EditableFDXServiceSettings* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetToleranceInCm@EditableASMTessellationSettings@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfb(ATF.EditableASMTessellationSettings* p0, double p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetNormalToleranceInDegrees@EditableASMTessellationSettings@AscDocument@Autodesk@@QEAAX_NW4NormalTolerance@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfc(ATF.EditableASMTessellationSettings* p0, double p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetMaxTriangleEdgeLengthInCm@EditableASMTessellationSettings@AscDocument@Autodesk@@QEAAXNNW4DoubleValueRangeEnum@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfd(ATF.EditableASMTessellationSettings* p0, double p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetMaxTriangleEdgeLengthInCm@EditableASMTessellationSettings@AscDocument@Autodesk@@QEAAXNNW4DoubleValueRangeEnum@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfe(ATF.EditableASMTessellationSettings* p0, double p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Sets the file name on consumer options from a UTF-16 string object. Only the object's
    /// address crosses the boundary.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetFileName@FDXConsumerOptions@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dff(ATF.FDXConsumerOptions* p0, ATF.UTF16String* p1);

    /// <summary>
    /// Returns a service-settings pointer read from consumer options. That pointer is the kind diq,
    /// dir and dis take.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetServiceSettings@FDXConsumerOptions@AscDocument@Autodesk@@QEBA?AV?$CAtlList@UFieldEntry@FDXServiceFields@Autodesk@@VString@23@VStringTraitsA@ATL@@@ATL@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXServiceSettings* dfg(ATF.FDXConsumerOptions* p0);

    /// <summary>
    /// Update-consumer counterpart of dff, taking the same UTF-16 string object.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetFileName@FDXUpdateConsumerOptions@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfh(ATF.FDXUpdateConsumerOptions* p0, ATF.UTF16String* p1);

    /// <summary>
    /// Update-consumer counterpart of dfg, returning a service-settings pointer.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetFDXServiceSettings@FDXUpdateConsumerOptions@AscDocument@Autodesk@@QEBA?AV?$CAtlList@UFieldEntry@FDXServiceFields@Autodesk@@VString@23@VStringTraitsA@ATL@@@ATL@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXServiceSettings* dfi(ATF.FDXUpdateConsumerOptions* p0);

    /// <summary>
    /// Attaches optional name/value pairs to editable service settings. The set is built with dhv
    /// and filled one pair at a time through dhu before this call.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetOptionalServiceSettings@EditableFDXServiceSettings@AscDocument@Autodesk@@QEAAXAEBV?$CAtlList@UFieldEntry@FDXServiceFields@Autodesk@@VString@12@VStringTraitsA@ATL@@@ATL@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfj(ATF.EditableFDXServiceSettings* p0, ATF.NameValuePairSetW* p1);

    /// <summary>
    /// The enum is passed by value as its underlying integer. The C# enum's numbering must match
    /// the native one, because no translation happens at the boundary.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetVerbosity@EditableFDXServiceSettings@AscDocument@Autodesk@@QEAAXW4FDXConsumerLogVerbosityEnum@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfk(ATF.EditableFDXServiceSettings* p0, ATF.FDXConsumerLogVerbosityEnum p1);

    /// <summary>
    /// Adds a token-helper object to editable service settings. The object is passed by address and
    /// must already be constructed.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?AddToken@EditableFDXServiceSettings@AscDocument@Autodesk@@QEAA?AUpair@std@@PEBUTokenHelperData@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfl(ATF.EditableFDXServiceSettings* p0, ATF.ITokenHelper* p1);

    /// <summary>
    /// dcp overload taking two UTF-8 string objects; the UTF8String second parameter selects this
    /// export.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?UpdateExport@AscDocument@Autodesk@@YA?AVString@12@AEBV412@AEAVatfxUpdateExportOptions@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF8String* dcp(ATF.UTF8String* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Sets the gbXML export file name from a UTF-8 string. The directory is set separately through
    /// dfn, so both calls are needed to fix the full output location.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetExportFileName@GBXMLExportOptions@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfm(ATF.GBXMLConsumerOptions* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Sets the gbXML export directory, pairing with the file name from dfm.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetExportDirectory@GBXMLExportOptions@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfn(ATF.GBXMLConsumerOptions* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Takes a double on gbXML options, passed in a floating-point register with no conversion.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetDefaultConductivityType@GBXMLExportOptions@AscDocument@Autodesk@@QEAAXN@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfo(ATF.GBXMLConsumerOptions* p0, double p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetGBXMLSpaceBoundaryType@GBXMLExportOptions@AscDocument@Autodesk@@QEAAXW4SpaceBoundaryType@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfp(ATF.GBXMLConsumerOptions* p0, ATF.GBXMLConsumerOptions.BuildingTypeEnum p1);

    /// <summary>
    /// Attaches history settings to gbXML options. Build them first and fill them through dfr
    /// through dfv.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetHistorySettings@GBXMLExportOptions@AscDocument@Autodesk@@QEAAXAEBVGBXMLDocumentHistorySettings@23@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfq(ATF.GBXMLConsumerOptions* p0, ATF.GBXMLDocumentHistorySettings* p1);

    /// <summary>
    /// Sets the created-by text on gbXML history settings from a UTF-8 string object.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetCreatedBy@GBXMLDocumentHistorySettings@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfr(ATF.GBXMLDocumentHistorySettings* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Sets the last-modified-by text on history settings.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetLastModifiedBy@GBXMLDocumentHistorySettings@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfs(ATF.GBXMLDocumentHistorySettings* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Sets the software program name on history settings.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSoftwareProgramName@GBXMLDocumentHistorySettings@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dft(ATF.GBXMLDocumentHistorySettings* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Sets the software version text from a UTF-8 string. It is a separate export from the
    /// no-argument dfv, which shares the function name.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSoftwareVersion@GBXMLDocumentHistorySettings@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfu(ATF.GBXMLDocumentHistorySettings* p0, ATF.UTF8String* p1);

    /// <summary>
    /// No-argument form sharing the dfu function name; the native side chooses the value, since
    /// none is passed.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSoftwareVersion@GBXMLDocumentHistorySettings@AscDocument@Autodesk@@QEAAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfv(ATF.GBXMLDocumentHistorySettings* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0GBXMLDocumentHistorySettings@AscDocument@Autodesk@@QEAA@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.GBXMLDocumentHistorySettings* dfw(ATF.GBXMLDocumentHistorySettings* p0);

    /// <summary>
    /// Attaches location settings to gbXML options. Build them with dgg and fill them through dfy
    /// and dgc through dgf first.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetLocationSettings@GBXMLExportOptions@AscDocument@Autodesk@@QEAAXAEBVGBXMLLocationSettings@23@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfx(ATF.GBXMLConsumerOptions* p0, ATF.GBXMLLocationSettings* p1);

    /// <summary>
    /// Sets a rotation on location settings from a Matrix3d passed by address. Native code reads
    /// the matrix in place during the call.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetRotation@GBXMLLocationSettings@AscDocument@Autodesk@@QEAAAEAVMatrix3d@Base@2@AEBV342@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfy(ATF.GBXMLLocationSettings* p0, ATF.Matrix3d* p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetLatitude@GBXMLLocationSettings@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dfz(ATF.GBXMLLocationSettings* p0, double p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetLongitude@GBXMLLocationSettings@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dga(ATF.GBXMLLocationSettings* p0, double p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetClosestCity@GBXMLLocationSettings@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgb(ATF.GBXMLLocationSettings* p0, double p1);

    /// <summary>
    /// Sets the city text on location settings from a UTF-8 string object.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetCity@GBXMLLocationSettings@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgc(ATF.GBXMLLocationSettings* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Sets the country or region text on location settings.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetCountryRegional@GBXMLLocationSettings@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgd(ATF.GBXMLLocationSettings* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Passes the station id type as an enum value whose integer numbering must match the native
    /// enum.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetStationIdType@GBXMLLocationSettings@AscDocument@Autodesk@@QEAAXW4StationIdType@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dge(ATF.GBXMLLocationSettings* p0, ATF.GBXMLLocationSettings.StationIdTypeEnum p1);

    /// <summary>
    /// Sets the station id text. It is independent of the type set by dge, so both are needed for a
    /// complete station entry.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetStationId@GBXMLLocationSettings@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgf(ATF.GBXMLLocationSettings* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Default-constructs location settings in p0. It is declared void, so the caller keeps its own
    /// p0 instead of a returned pointer.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0GBXMLLocationSettings@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgg(ATF.GBXMLLocationSettings* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0GBXMLLocationSettings@AscDocument@Autodesk@@QEAA@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.GBXMLLocationSettings* dgh(ATF.GBXMLLocationSettings* p0);

    /// <summary>
    /// One-byte bool flag on gbXML options, marshaled with U1.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetExportMullionsAsApertures@GBXMLExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgi(ATF.GBXMLConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Two SetDisplayUnitFormat exports: this one takes a unit enum and a double, and dgk takes
    /// only the enum. Argument count picks between them.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetDisplayUnitFormat@GBXMLExportOptions@AscDocument@Autodesk@@QEAAXW4UnitTypeEnum@Base@2@N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgj(ATF.GBXMLConsumerOptions* p0, ATF.UnitTypeEnum p1, double p2);

    /// <summary>
    /// Enum-only display unit setter; the native side supplies whatever the double would have set.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetDisplayUnitFormat@GBXMLExportOptions@AscDocument@Autodesk@@QEAAXW4UnitTypeEnum@Base@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgk(ATF.GBXMLConsumerOptions* p0, ATF.UnitTypeEnum p1);

    /// <summary>
    /// Two-argument dgl: p1 is read and p0 written, and a Matrix3d pointer is returned. The
    /// one-argument dgl further down is a different export.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??4Matrix3d@Base@Autodesk@@QEAAAEAV01@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.Matrix3d* dgl(ATF.Matrix3d* p0, ATF.Matrix3d* p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0Matrix3d@Base@Autodesk@@QEAA@\x01AEBV123@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool dgm(ATF.Matrix3d* p0, std.locale* p1);

    /// <summary>
    /// Destructor-style call on a Matrix3d; free its storage afterward with dci if it came from
    /// malloc.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??1Matrix3d@Base@Autodesk@@QEAA at XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgn(ATF.Matrix3d* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0XYZ@Base@Autodesk@@QEAA@AEBVMatrix3d@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.Matrix3d* dgl(ATF.Matrix3d* p0);

    /// <summary>
    /// Reads the unit format back from gbXML options as an enum value, so no output buffer is
    /// needed.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetXMLUnitFormat@GBXMLExportOptions@AscDocument@Autodesk@@QEBA?AW4UnitTypeEnum@Base@2@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UnitTypeEnum dgo(ATF.GBXMLConsumerOptions* p0);

    /// <summary>
    /// One-byte bool flag on XML options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetExportViewNames@XMLExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgp(ATF.XMLConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One-byte bool flag on XML options, set independently of dgp.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?skipSystemFamilyElements@XMLExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgq(ATF.XMLConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Limits the XML export to an IdSet passed by address, built with dii and filled through dij.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetLimitedElementsIdSet@XMLExportOptions@AscDocument@Autodesk@@QEAAXAEBVIdSet@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgr(ATF.XMLConsumerOptions* p0, ATF.IdSet* p1);

    /// <summary>
    /// One-byte bool flag on XML options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSkipUnusedTypes@XMLExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgs(ATF.XMLConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One-byte bool flag on XML options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetExportLinkedFiles@XMLExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgt(ATF.XMLConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One-byte bool flag on XML options, separate from dgs.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSkipUnusedFilledRegionTypes@XMLExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgu(ATF.XMLConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Returns a tessellation settings pointer read from STL options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetASMTessellationSettings@STLConsumerOptions@AscDocument@Autodesk@@QEBA?AVEditableASMTessellationSettings@23@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableASMTessellationSettings* dgv(ATF.STLConsumerOptions* p0);

    /// <summary>
    /// Writes the unit-scale settings into caller storage p1 instead of returning them. p1 must be
    /// large enough for that object and must later be destroyed and freed by the caller.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetUnitScaleSettings@STLConsumerOptions@AscDocument@Autodesk@@QEBA?AVEditableUnitScaleSettings@23@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgw(ATF.STLConsumerOptions* p0, ATF.EditableUnitScaleSettings* p1);

    /// <summary>
    /// One-byte bool flag on STL options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetIncludePersistentIds@STLExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgx(ATF.STLConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One-byte bool flag on STL options, independent of dgx.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetIncludeLinkedFiles@STLExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgy(ATF.STLConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One-byte bool flag on STEP options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSegmentFilter@STEPExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dgz(ATF.STEPConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetASMTessellationSettings@STEPExportOptions@AscDocument@Autodesk@@QEBA?AVEditableASMTessellationSettings@23@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dha(ATF.STEPConsumerOptions* p0, ATF.EditableUnitScaleSettings* p1);

    /// <summary>
    /// dce overload taking a char* and an explicit ulong count, so the native side gets the length
    /// directly instead of scanning for a terminator. The count is in characters of the pointer's
    /// type.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?StringUnicodeToUTF8@WebUtils@AscDocument@Autodesk@@YA?AV?$automaticpointer@V?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2 at std@@@std@@$1?delete_string@@@std@@QEB_W@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF16String* dce(ATF.UTF16String* p0, char* p1, ulong p2);

    /// <summary>
    /// Takes two UTF-16 string objects and returns a one-byte bool. Only the low byte is read,
    /// because of the U1 return marshaling.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?CheckAndExtractHSF@WebUtils@AscDocument@Autodesk@@YA_NAEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@AEAV42@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool dhb(ATF.UTF16String* p0, ATF.UTF16String* p1);

    /// <summary>
    /// One-byte bool flag on STEP options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSaveFileAs@STEPExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhc(ATF.STEPConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetFileName@STEPExportOptions@AscDocument@Autodesk@@QEAAXAEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhd(ATF.UTF16String* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetFileDescription@STEPExportOptions@AscDocument@Autodesk@@QEBA?AV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF16String* dhe(ATF.UTF16String* p0, ATF.UTF16String* p1);

    /// <summary>
    /// Passes the protocol as an enum value on STEP options; its numbering must match the native
    /// enum.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetProtocol@STEPExportOptions@AscDocument@Autodesk@@QEAAXW4ApplicationProtocalEnum@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhf(ATF.STEPConsumerOptions* p0, ATF.STEPConsumerOptions.ApplicationProtocalEnum p1);

    /// <summary>
    /// Sets the STEP file description from a UTF-16 string object.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetFileDescription@STEPExportOptions@AscDocument@Autodesk@@QEAAXAEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhg(ATF.STEPConsumerOptions* p0, ATF.UTF16String* p1);

    /// <summary>
    /// Sets the author text on STEP options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetAuthorValue@STEPExportOptions@AscDocument@Autodesk@@QEAAXAEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhh(ATF.STEPConsumerOptions* p0, ATF.UTF16String* p1);

    /// <summary>
    /// Sets the organization text on STEP options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetOrganizationValue@STEPExportOptions@AscDocument@Autodesk@@QEAAXAEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhi(ATF.STEPConsumerOptions* p0, ATF.UTF16String* p1);

    /// <summary>
    /// Sets the authorization text on STEP options, each header field being its own call.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetAuthorizationValue@STEPExportOptions@AscDocument@Autodesk@@QEAAXAEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhj(ATF.STEPConsumerOptions* p0, ATF.UTF16String* p1);

    /// <summary>
    /// One-byte bool flag on SAT options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetDownconvertSolids@SATExportOptions@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhk(ATF.SATConsumerOptions* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Returns SAT options to their defaults. Any flag set earlier through dhk is lost, so call
    /// this first and set flags afterward.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?ResetToDefault@SATExportOptions@AscDocument@Autodesk@@QEAAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhl(ATF.SATConsumerOptions* p0);

    /// <summary>
    /// Returns a tessellation settings pointer read from OBJ options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetASMTessellationSettings@OBJExportOptions@AscDocument@Autodesk@@QEBA?AVEditableASMTessellationSettings@23@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableASMTessellationSettings* dhm(ATF.OBJConsumerOptions* p0);

    /// <summary>
    /// Like dgw, writes the unit-scale settings into caller storage p1, which the caller destroys
    /// and frees later.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetUnitScaleSettings@OBJExportOptions@AscDocument@Autodesk@@QEBA?AVEditableUnitScaleSettings@23@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhn(ATF.OBJConsumerOptions* p0, ATF.EditableUnitScaleSettings* p1);

    /// <summary>
    /// Resets unit-scale settings to their defaults. Call it before dil, dim and din, or those
    /// settings are overwritten.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?ResetToDefault@EditableUnitScaleSettings@AscDocument@Autodesk@@QEAAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dho(ATF.EditableUnitScaleSettings* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0EditableUnitScaleSettings@AscDocument@Autodesk@@QEAA@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableUnitScaleSettings* dhp(ATF.EditableUnitScaleSettings* p0);

    /// <summary>
    /// Attaches a snapshot stream to update-export options by address.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetSnapshotStream@ATFXUpdateExportOptions@AscDocument@Autodesk@@QEAAXAEBVSnapshotStream@23@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhq(ATF.ATFXUpdateConsumerOptions* p0, ATF.SnapshotStream* p1);

    /// <summary>
    /// Attaches an external-id provider to element-data options by pointer.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetExternalIdProvider@AECDMConsumerOptions@AscDocument@Autodesk@@QEAAXPEAVAECDMIExternalIdProvider@23@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhr(ATF.AECDMConsumerOptions* p0, ATF.AECDMIExternalIdProvider* p1);

    /// <summary>
    /// Attaches a binary-data object to element-data options by pointer.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetBinaryData@AECDMConsumerOptions@AscDocument@Autodesk@@QEAAXPEAVAECDMIBinaryData@23@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhs(ATF.AECDMConsumerOptions* p0, ATF.AECDMIBinaryData* p1);

    /// <summary>
    /// Two-argument dht, distinct from the one-argument export of the same C# name further down.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?ResetToDefaultSettings@NameValuePairSetW@AscDocument@Autodesk@@QEAA?AV?$CAtlList@UNameValuePair@NameValuePairW@UWebServiceEntities@Autodesk@@VString@3456@VStringTraitsA@ATL@@@ATL@@V23456@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.NameValuePairSetW* dht(ATF.NameValuePairSetW* p0, ATF.NameValuePairSetW* p1);

    /// <summary>
    /// Adds one name/value pair to the set, name first and value second, both UTF-16 string
    /// objects.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?AddNameValuePair@NameValuePairSetW@AscDocument@Autodesk@@QEAAXAEBVString@2@0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhu(ATF.NameValuePairSetW* p0, ATF.UTF16String* p1, ATF.UTF16String* p2);

    /// <summary>
    /// Default-constructs an empty name/value set in p0, ready for dhu.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0NameValuePairSetW@AscDocument@Autodesk@@QEAA@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhv(ATF.NameValuePairSetW* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0NameValuePairSetW@AscDocument@Autodesk@@QEAA@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.NameValuePairSetW* dht(ATF.NameValuePairSetW* p0);

    /// <summary>
    /// Returns an IsValueSpecifiedEnum, not a bool, so callers compare against the enum's members
    /// instead of testing for nonzero.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetOptionalValueForCaseInsensitiveKey@OptionsDataBase@AscDocument@Autodesk@@QEBA?AW4IsValueSpecifiedEnum@@AEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@AEAV?$basic_string_view@_WU?$char_traits@_W@std@@@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.IsValueSpecifiedEnum dhw(ATF.UTF16String* p0, char* p1, ulong p2, ulong* p3);

    /// <summary>
    /// Without an EntryPoint, the runtime looks up an export named exactly dhx, so renaming this
    /// method changes which symbol is bound.
    /// </summary>
    [DllImport("atf_revit_producer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dhx(ATF.UTF16String* p0);

    /// <summary>
    /// Constructor-style: initializes editable modeling settings in p0 from p1 and returns p0.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0EditableModelingServiceSettings@AscDocument@Autodesk@@QEAA@AEAVModelingServiceSettings@23@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableModelingServiceSettings* dhy(ATF.EditableModelingServiceSettings* p0, ATF.EditableModelingServiceSettings* p1);

    /// <summary>
    /// Returns a modeling settings pointer read from ATFX options.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetModelingServiceSettings@ATFXConsumerOptions@AscDocument@Autodesk@@QEBA?AVEditableModelingServiceSettings@23@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableModelingServiceSettings* dhz(ATF.ATFXConsumerOptions* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetMaxRomVersion@ModelingServiceSettings@AscDocument@Autodesk@@QEAAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dia(ATF.ATFXConsumerOptions* p0, uint p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetLimitedElementsIds@ModelingServiceSettings@AscDocument@Autodesk@@QEAAXAEBVIdSet@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dib(ATF.ATFXConsumerOptions* p0, ATF.IdSet* p1);

    /// <summary>
    /// First of three dic overloads. This one sets a database file path from a UTF-8 string object,
    /// and the argument types select the export.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetDatabaseFilePath@EditableModelingServiceSettings@AscDocument@Autodesk@@QEAAAEAV12@AEBV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2 at std@@@std@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableModelingServiceSettings* dic(ATF.EditableModelingServiceSettings* p0, ATF.UTF8String* p1);

    /// <summary>
    /// dic overload taking two modeling-settings pointers, so the second parameter's type is what
    /// separates it from the path setter.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??4EditableModelingServiceSettings@AscDocument@Autodesk@@QEAAAEAV01@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableModelingServiceSettings* dic(ATF.EditableModelingServiceSettings* p0, ATF.EditableModelingServiceSettings* p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetIncludeChildren@IdSet@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void did(ATF.EditableModelingServiceSettings* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetIncludeRevitLinks@IdSet@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void die(ATF.EditableModelingServiceSettings* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Returns the conversion settings pointer read from editable modeling settings.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetASMConversionSettings@EditableModelingServiceSettings@AscDocument@Autodesk@@QEBA?AVEditableASMConversionSettings@23@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableASMConversionSettings* dif(ATF.EditableModelingServiceSettings* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetApplyBooleanSimplifications@EditableASMConversionSettings@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool dig(ATF.EditableASMConversionSettings* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Returns editable modeling settings to their defaults. Settings applied before it are lost,
    /// so it belongs before dic and the other setters.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?ResetToDefault@EditableModelingServiceSettings@AscDocument@Autodesk@@QEAAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dih(ATF.EditableModelingServiceSettings* p0);

    /// <summary>
    /// One-argument dic overload, selected when only a settings pointer is passed.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetModelingServiceSettings@UpdateExportOptions@AscDocument@Autodesk@@QEBA?AVEditableModelingServiceSettings@23@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.EditableModelingServiceSettings* dic(ATF.EditableModelingServiceSettings* p0);

    /// <summary>
    /// Constructor-style: builds an IdSet in p0 from p1 and returns p0. It is chosen over the
    /// one-argument dii by argument count.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "??0IdSet@AscDocument@Autodesk@@QEAA@AEAVSetManager@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.IdSet* dii(ATF.IdSet* p0, ATF.IdSet* p1);

    /// <summary>
    /// Adds one element id, as UTF-8 text, to an IdSet. Each id is a separate call.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?AddElement@IdSet@AscDocument@Autodesk@@QEAAXAEBVString@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dij(ATF.IdSet* p0, ATF.UTF8String* p1);

    /// <summary>
    /// Empties an IdSet so it can be refilled through dij without constructing a new one.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?Clear@IdSet@AscDocument@Autodesk@@QEAAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dik(ATF.IdSet* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0IdSet@AscDocument@Autodesk@@QEAA@AEBV01@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.IdSet* dii(ATF.IdSet* p0);

    /// <summary>
    /// Sets the unit type on unit-scale settings as an enum value.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetUnitTypeValue@EditableUnitScaleSettings@AscDocument@Autodesk@@QEAAXW4UnitTypeEnum@Base@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dil(ATF.EditableUnitScaleSettings* p0, ATF.UnitTypeEnum p1);

    /// <summary>
    /// Sets the unit scale type as an enum value, separately from dil.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetUnitScaleType@EditableUnitScaleSettings@AscDocument@Autodesk@@QEAAXW4UnitScaleTypeEnum@Base@2@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dim(ATF.EditableUnitScaleSettings* p0, ATF.UnitScaleTypeEnum p1);

    /// <summary>
    /// One-byte bool flag on unit-scale settings.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?SetUseModelDocumentLinearUnitSetting@EditableUnitScaleSettings@AscDocument@Autodesk@@QEAAX_N@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void din(ATF.EditableUnitScaleSettings* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Raises a native C++ exception from an object and its throw description, which must describe
    /// the same type. It does not return normally, so code after the call runs only through a
    /// handler.
    /// </summary>
    [DllImport("Ucrtbase.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Reads an exception's message. p1 is caller storage that receives a UTF-8 string and must be
    /// constructed and later destroyed by the caller.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetMessage@GeneralException@AscDocument@Autodesk@@QEBA?AV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2 at std@@@std@@AEAV42@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.UTF8String* dio(ATF.GeneralException* p0, ATF.UTF8String* p1);

    [DllImport("atf_revit_producer.dll", EntryPoint = "??0Exception@AscDocument@Autodesk@@AEAA at AEBVExceptionEvent@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.Exception* dip(ATF.ExceptionEvent* p0);

    /// <summary>
    /// The runtime side of dynamic_cast: the object, its vftable offset, the source and target type
    /// descriptors, and a reference flag. On failure it returns null when the flag is 0; with a
    /// nonzero flag it throws instead.
    /// </summary>
    [DllImport("Ucrtbase.dll", EntryPoint = "__RTDynamicCast", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _Thrd_sleep_for(uint p0);

    /// <summary>
    /// Returns a fulfillment status enum from a UTF-16 string, service settings and a second UTF-16
    /// string. The status is the return value, not an out-parameter.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?GetFDXFulfillmentStatus@AscDocument@Autodesk@@YA?AW4FDXFulfillmentStatusEnum@12@AEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@AEBVFDXServiceSettings@12@1@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXFulfillmentStatusEnum diq(ATF.UTF16String* p0, ATF.FDXServiceSettings* p1, ATF.UTF16String* p2);

    /// <summary>
    /// dir and the two dis overloads bind three separate exports that share one native function
    /// name. This one takes a string, settings and a string.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?FDXFinishExport@AscDocument@Autodesk@@YA?AW4FDXFulfillmentStatusEnum@12@AEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@AEBVFDXServiceSettings@12@1@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXFulfillmentStatusEnum dir(ATF.UTF16String* p0, ATF.FDXServiceSettings* p1, ATF.UTF16String* p2);

    /// <summary>
    /// Three-argument dis, a separate export from dir despite the same parameter types.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?FDXFinishExport@AscDocument@Autodesk@@YA?AW4FDXFulfillmentStatusEnum@12@AEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@0AEBVFDXServiceSettings@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXFulfillmentStatusEnum dis(ATF.UTF16String* p0, ATF.FDXServiceSettings* p1, ATF.UTF16String* p2);

    /// <summary>
    /// Four-argument dis, adding one more UTF-16 string. Argument count chooses between the two dis
    /// imports.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?FDXFinishExport@AscDocument@Autodesk@@YA?AW4FDXFulfillmentStatusEnum@12@AEBV?$basic_string@_WU?$char_traits@_W@std@@V?$allocator@_W@2 at std@@@std@@00AEBVFDXServiceSettings@12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATF.FDXFulfillmentStatusEnum dis(ATF.UTF16String* p0, ATF.FDXServiceSettings* p1, ATF.UTF16String* p2, ATF.UTF16String* p3);

    /// <summary>
    /// Reads a high-resolution counter. Elapsed seconds are the difference of two readings divided
    /// by _Query_perf_frequency: 30,000,000 counts at 10,000,000 per second is 3 seconds.
    /// </summary>
    [DllImport("ucrtbase.dll", EntryPoint = "_Query_perf_counter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long _Query_perf_counter();

    /// <summary>
    /// Counts per second for _Query_perf_counter. It does not change while the system runs, so one
    /// reading can be cached.
    /// </summary>
    [DllImport("ucrtbase.dll", EntryPoint = "_Query_perf_frequency", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long _Query_perf_frequency();

    /// <summary>
    /// Reports an invalid parameter and ends the process. It never returns, so nothing after the
    /// call runs.
    /// </summary>
    [DllImport("Ucrtbase.dll", EntryPoint = "_invalid_parameter_noinfo_noreturn", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// Releases an exception_ptr slot. Each slot filled by __ExceptionPtrCopy needs one matching
    /// destroy.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "?__ExceptionPtrDestroy@@YAXPEAX at Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrDestroy(void* p0);

    [DllImport("atf_revit_producer.dll", EntryPoint = "?Accept@Producer@ExportFramework@AscDocument@Autodesk@@QEBA_NPEAVTranslationProcessor@34@PEAVConsumer@34@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dit(sbyte* p0);

    /// <summary>
    /// Copies an exception_ptr from p1 into p0, so the destination shares the same exception.
    /// Destroy both slots when done.
    /// </summary>
    [DllImport("msvcp140.dll", EntryPoint = "?__ExceptionPtrCopy@@YAXPEAXPEBX@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _getFiberPtrId();

    /// <summary>
    /// Runs the registered exit handlers and flushes C streams without ending the process, so
    /// managed code can keep running afterward.
    /// </summary>
    [DllImport("ucrtbase.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Pauses the calling thread for the given milliseconds; Sleep(500) waits about half a second.
    /// Sleep(0) gives up the rest of the time slice to another ready thread.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void Sleep(uint p0);

    /// <summary>
    /// Ends the process at once without running exit handlers. Unlike _cexit, nothing is flushed
    /// and the call does not return.
    /// </summary>
    [DllImport("ucrtbase.dll", EntryPoint = "abort", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void abort();

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void __security_init_cookie();

    /// <summary>
    /// Filter used while unwinding frames during native exception handling. It returns a filter
    /// disposition for the exception described by p0.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Returns a pointer to the slot holding the current exception's context record. It reflects
    /// the exception currently being handled, so it is read inside a handler.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "__current_exception_context", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void** __current_exception_context();

    /// <summary>
    /// Ends the program through the C++ terminate path; it does not return.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void terminate();

    /// <summary>
    /// Returns a pointer to the slot holding the current exception record. It pairs with
    /// __current_exception_context, which gives the register state for the same exception.
    /// </summary>
    [DllImport("atf_revit_producer.dll", EntryPoint = "__current_exception", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void** __current_exception();
}
