/*
 * Holds low-level pointer-slot helpers for the ATF consumer and options objects, two checks used
 * by FDX export, listener callbacks with empty bodies, and integer-count arithmetic. Each holder
 * is treated as one 64-bit slot at offset zero. Constructors write a raw pointer into the slot,
 * and the handovers cog and coj read a source slot, zero it and store its pointer in the
 * destination. Release helpers return the slot's pointer and zero the slot, while exchange helpers
 * write a new pointer and return the old one. The chrono helpers read a 32-bit or 64-bit count at
 * offset zero and compare, add, subtract or rescale it by fixed factors of 1,000,000,
 * 1,000,000,000 or 60,000,000,000.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using ATF;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;


internal partial class Module1
{
    /// <summary>
    /// Binds to the C library's free export through P/Invoke with the cdecl convention;
    /// SuppressUnmanagedCodeSecurity skips the runtime's permission stack walk on each call.
    /// </summary>
    [DllImport("libc", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    /// <summary>
    /// Moves the options pointer from the _Right slot into r: it reads the 64-bit value, then
    /// zeroes _Right, then passes the pointer as BaseOptions* to cmd to fill r. The read must come
    /// before the clear, otherwise r would receive 0. Afterwards the pointer sits only in r, not in
    /// two slots.
    /// </summary>
    internal static unsafe std.gi* cog(std.gi* r, std.kx* _Right)
    {
        // The first 8 bytes of _Right hold the pointer; a zero slot yields a null pointer, which
        // is forwarded unchanged.
        ATF.FDXConsumerOptions* options = (ATF.FDXConsumerOptions*)(*(long*)_Right);
        (* (long*)_Right) = 0L;
        cmd(r, (ATF.BaseOptions*)options);
        return r;
    }

    /// <summary>
    /// Identity: returns the same address without dereferencing or copying anything.
    /// </summary>
    internal static unsafe ATF.FDXConsumerOptions** coh(ATF.FDXConsumerOptions** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same handover as cog, for the consumer pointer: it reads the pointer from _Right, clears
    /// _Right to 0, then stores the pointer as IConsumer* into r through cme.
    /// </summary>
    internal static unsafe std.gj* coj(std.gj* r, std.kw* _Right)
    {
        ATF.FDXConsumer* consumer = (ATF.FDXConsumer*)(*(long*)_Right);
        (* (long*)_Right) = 0L;
        cme(r, (ATF.IConsumer*)consumer);
        return r;
    }

    /// <summary>
    /// Taking constructor of the options holder: stores _Ptr in the holder's slot, which every
    /// handover calls after clearing its source.
    /// </summary>
    internal static unsafe std.gi* cmd(std.gi* r, ATF.BaseOptions* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    /// <summary>
    /// Writes _Ptr into the first 8 bytes of r and returns r for chaining; whatever r held before
    /// is overwritten without being read.
    /// </summary>
    internal static unsafe std.gj* cme(std.gj* r, ATF.IConsumer* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    /// <summary>
    /// The same slot-writing pattern repeats below for each OBJ, SAT, STEP, STL, XML and GBXML
    /// consumer and options type; a null _Ptr leaves r holding 0.
    /// </summary>
    internal static unsafe std.iz* com(std.iz* r, ATF.OBJConsumerOptions* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    /// <summary>
    /// Returns _Arg as given; none of these pass-through helpers alters the pointer or what it
    /// points to.
    /// </summary>
    internal static unsafe std.ki* con(std.ki* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.iy* coo(std.iy* r, ATF.OBJConsumer* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.kg* cop(std.kg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ix* coq(std.ix* r, ATF.SATConsumerOptions* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.ke* cor(std.ke* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.iw* cos(std.iw* r, ATF.SATConsumer* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.kc* cot(std.kc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.iv* cou(std.iv* r, ATF.STEPConsumerOptions* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.ka* cov(std.ka* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.iu* cow(std.iu* r, ATF.STEPConsumer* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.jy* cox(std.jy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.it* coy(std.it* r, ATF.STLConsumerOptions* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.jw* coz(std.jw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ir* cpa(std.ir* r, ATF.STLConsumer* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.ju* cpb(std.ju* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.iq* cpc(std.iq* r, ATF.XMLConsumerOptions* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.js* cpd(std.js* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ip* cpe(std.ip* r, ATF.XMLConsumer* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.jq* cpf(std.jq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.io* cph(std.io* r, ATF.GBXMLConsumerOptions* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.jo* cpi(std.jo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.im* cpj(std.im* r, ATF.GBXMLConsumer* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.jm* cpk(std.jm* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the slot at _Val: it saves the old 64-bit value, writes the value read from
    /// _New_val, and returns the old one. _New_val is only read, so both locations then hold the
    /// new pointer. Example: the slot holds A and *_New_val holds B, so the slot becomes B and A is
    /// returned.
    /// </summary>
    internal static unsafe ATF.GBXMLConsumer* cpl(ATF.GBXMLConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.GBXMLConsumer*)old;
    }

    /// <summary>
    /// Each exchange helper through cqc follows the same three steps for its own type; the returned
    /// old pointer is no longer in the slot, and nothing here frees it.
    /// </summary>
    internal static unsafe ATF.GBXMLConsumerOptions* cpm(ATF.GBXMLConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.GBXMLConsumerOptions*)old;
    }

    internal static unsafe ATF.XMLConsumer* cpn(ATF.XMLConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.XMLConsumer*)old;
    }

    internal static unsafe ATF.XMLConsumerOptions* cpo(ATF.XMLConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.XMLConsumerOptions*)old;
    }

    internal static unsafe ATF.STLConsumer* cpp(ATF.STLConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.STLConsumer*)old;
    }

    internal static unsafe ATF.STLConsumerOptions* cpq(ATF.STLConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.STLConsumerOptions*)old;
    }

    internal static unsafe ATF.STEPConsumer* cpr(ATF.STEPConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.STEPConsumer*)old;
    }

    internal static unsafe ATF.STEPConsumerOptions* cps(ATF.STEPConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.STEPConsumerOptions*)old;
    }

    internal static unsafe ATF.SATConsumer* cpt(ATF.SATConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.SATConsumer*)old;
    }

    internal static unsafe ATF.SATConsumerOptions* cpu(ATF.SATConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.SATConsumerOptions*)old;
    }

    internal static unsafe ATF.OBJConsumer* cpv(ATF.OBJConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.OBJConsumer*)old;
    }

    internal static unsafe ATF.OBJConsumerOptions* cpw(ATF.OBJConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.OBJConsumerOptions*)old;
    }

    internal static unsafe ATF.ATFXUpdateConsumer* cpx(ATF.ATFXUpdateConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.ATFXUpdateConsumer*)old;
    }

    internal static unsafe ATF.ATFXUpdateConsumerOptions* cpy(ATF.ATFXUpdateConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.ATFXUpdateConsumerOptions*)old;
    }

    internal static unsafe ATF.ATFXConsumer* cpz(ATF.ATFXConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.ATFXConsumer*)old;
    }

    internal static unsafe ATF.ATFXConsumerOptions* cqa(ATF.ATFXConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.ATFXConsumerOptions*)old;
    }

    internal static unsafe ATF.AECDMConsumer* cqb(ATF.AECDMConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.AECDMConsumer*)old;
    }

    internal static unsafe ATF.AECDMConsumerOptions* cqc(ATF.AECDMConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.AECDMConsumerOptions*)old;
    }

    /// <summary>
    /// Typed variants for BaseOptions and IConsumer slots: _New_val has the same type as _Val
    /// instead of void**, with the same read, write and return order.
    /// </summary>
    internal static unsafe ATF.BaseOptions* cqd(ATF.BaseOptions** _Val, ATF.BaseOptions** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.BaseOptions*)old;
    }

    internal static unsafe ATF.IConsumer* cqe(ATF.IConsumer** _Val, ATF.IConsumer** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.IConsumer*)old;
    }

    /// <summary>
    /// Releases the slot: returns its pointer and sets the slot to 0, so a second release on the
    /// same r returns null. Example: the slot holds P, so the call returns P and leaves 0.
    /// </summary>
    internal static unsafe ATF.FDXConsumer* cqf(std.kw* r)
    {
        long old = *(long*)r;
        (* (long*)r) = 0L;
        return (ATF.FDXConsumer*)old;
    }

    internal static unsafe ATF.FDXConsumerOptions* cqg(std.kx* r)
    {
        long old = *(long*)r;
        (* (long*)r) = 0L;
        return (ATF.FDXConsumerOptions*)old;
    }

    /// <summary>
    /// Same release step for FDXUpdateConsumer and, next, its options type.
    /// </summary>
    internal static unsafe ATF.FDXUpdateConsumer* cqh(std.ky* r)
    {
        long old = *(long*)r;
        (* (long*)r) = 0L;
        return (ATF.FDXUpdateConsumer*)old;
    }

    internal static unsafe ATF.FDXUpdateConsumerOptions* cqi(std.kz* r)
    {
        long old = *(long*)r;
        (* (long*)r) = 0L;
        return (ATF.FDXUpdateConsumerOptions*)old;
    }

    /// <summary>
    /// Returns r untouched and never reads A_0, so r keeps whatever its memory already held.
    /// </summary>
    internal static unsafe std.gr* cqk(std.gr* r, std.lh* A_0)
    {
        return r;
    }

    internal static unsafe std.gt* cql(std.gt* r, std.lf* A_0)
    {
        return r;
    }

    internal static unsafe std.gr* cqm(std.gr* r, std.ld* A_0)
    {
        return r;
    }

    internal static unsafe std.gt* cqn(std.gt* r, std.lb* A_0)
    {
        return r;
    }

    /// <summary>
    /// Copies the pointer at s into the first 8 bytes of r. Unlike the handovers, s is not cleared,
    /// so s and r hold the same pointer afterwards. The tag argument only selects this overload and
    /// is unused.
    /// </summary>
    internal static unsafe std.kt* cqo(std.kt* r, std._Zero_then_variadic_args_t __unnamed000, ATF.AECDMConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.kr* cqp(std.kr* r, std._Zero_then_variadic_args_t __unnamed000, ATF.AECDMConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.kp* cqq(std.kp* r, std._Zero_then_variadic_args_t __unnamed000, ATF.ATFXConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.kn* cqr(std.kn* r, std._Zero_then_variadic_args_t __unnamed000, ATF.ATFXConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.kl* cqs(std.kl* r, std._Zero_then_variadic_args_t __unnamed000, ATF.ATFXUpdateConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.kj* cqt(std.kj* r, std._Zero_then_variadic_args_t __unnamed000, ATF.ATFXUpdateConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    /// <summary>
    /// The slot constructors for the FDX update consumer, the FDX consumer and their options
    /// follow, interleaved with identity helpers; each writes _Ptr into r and returns r.
    /// </summary>
    internal static unsafe std.kz* cqu(std.kz* r, ATF.FDXUpdateConsumerOptions* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.lh* cqv(std.lh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ky* cqw(std.ky* r, ATF.FDXUpdateConsumer* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.lf* cqx(std.lf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kx* cqy(std.kx* r, ATF.FDXConsumerOptions* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.ld* cqz(std.ld* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kw* cra(std.kw* r, ATF.FDXConsumer* _Ptr)
    {
        (* (long*)r) = (long)_Ptr;
        return r;
    }

    internal static unsafe std.lb* crb(std.lb* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same copy-from-s pattern as cqo for the remaining consumer and options types; the source is
    /// left as it was.
    /// </summary>
    internal static unsafe std.kh* crc(std.kh* r, std._Zero_then_variadic_args_t __unnamed000, ATF.OBJConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.kf* crd(std.kf* r, std._Zero_then_variadic_args_t __unnamed000, ATF.OBJConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.kd* cre(std.kd* r, std._Zero_then_variadic_args_t __unnamed000, ATF.SATConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.kb* crf(std.kb* r, std._Zero_then_variadic_args_t __unnamed000, ATF.SATConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.jz* crg(std.jz* r, std._Zero_then_variadic_args_t __unnamed000, ATF.STEPConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.jx* crh(std.jx* r, std._Zero_then_variadic_args_t __unnamed000, ATF.STEPConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.jv* cri(std.jv* r, std._Zero_then_variadic_args_t __unnamed000, ATF.STLConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.jt* crj(std.jt* r, std._Zero_then_variadic_args_t __unnamed000, ATF.STLConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.jr* crk(std.jr* r, std._Zero_then_variadic_args_t __unnamed000, ATF.XMLConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.jp* crl(std.jp* r, std._Zero_then_variadic_args_t __unnamed000, ATF.XMLConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.jn* crm(std.jn* r, std._Zero_then_variadic_args_t __unnamed000, ATF.GBXMLConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.jl* crn(std.jl* r, std._Zero_then_variadic_args_t __unnamed000, ATF.GBXMLConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    /// <summary>
    /// FDX versions of the exchange helper: each writes the value read from _New_val and returns
    /// the old value.
    /// </summary>
    internal static unsafe ATF.FDXConsumer* cro(ATF.FDXConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.FDXConsumer*)old;
    }

    internal static unsafe ATF.FDXConsumerOptions* crp(ATF.FDXConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.FDXConsumerOptions*)old;
    }

    internal static unsafe ATF.FDXUpdateConsumer* crq(ATF.FDXUpdateConsumer** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.FDXUpdateConsumer*)old;
    }

    internal static unsafe ATF.FDXUpdateConsumerOptions* crr(ATF.FDXUpdateConsumerOptions** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        (* (long*)_Val) = *(long*)_New_val;
        return (ATF.FDXUpdateConsumerOptions*)old;
    }

    /// <summary>
    /// Pass-through helpers through cst; each returns its pointer-to-pointer argument unchanged.
    /// </summary>
    internal static unsafe ATF.AECDMConsumerOptions** crt(ATF.AECDMConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.AECDMConsumer** cru(ATF.AECDMConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.ATFXConsumerOptions** crv(ATF.ATFXConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.ATFXConsumer** crw(ATF.ATFXConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.ATFXUpdateConsumerOptions** crx(ATF.ATFXUpdateConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.ATFXUpdateConsumer** cry(ATF.ATFXUpdateConsumer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies from s without clearing it, matching cqo, for the FDX types.
    /// </summary>
    internal static unsafe std.lg* crz(std.lg* r, std._Zero_then_variadic_args_t __unnamed000, ATF.FDXUpdateConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.le* csa(std.le* r, std._Zero_then_variadic_args_t __unnamed000, ATF.FDXUpdateConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.lc* csb(std.lc* r, std._Zero_then_variadic_args_t __unnamed000, ATF.FDXConsumerOptions** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe std.la* csc(std.la* r, std._Zero_then_variadic_args_t __unnamed000, ATF.FDXConsumer** s)
    {
        (*(long*)r) = *(long*)s;
        return r;
    }

    internal static unsafe ATF.OBJConsumerOptions** csd(ATF.OBJConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.OBJConsumer** cse(ATF.OBJConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.SATConsumerOptions** csf(ATF.SATConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.SATConsumer** csg(ATF.SATConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.STEPConsumerOptions** csh(ATF.STEPConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.STEPConsumer** csi(ATF.STEPConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.STLConsumerOptions** csj(ATF.STLConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.STLConsumer** csk(ATF.STLConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.XMLConsumerOptions** csl(ATF.XMLConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.XMLConsumer** csm(ATF.XMLConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.GBXMLConsumerOptions** csn(ATF.GBXMLConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.GBXMLConsumer** cso(ATF.GBXMLConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.FDXUpdateConsumerOptions** csq(ATF.FDXUpdateConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.FDXUpdateConsumer** csr(ATF.FDXUpdateConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.FDXConsumerOptions** css(ATF.FDXConsumerOptions** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ATF.FDXConsumer** cst(ATF.FDXConsumer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void delete(void* A_0, void* A_1, u.__clr_placement_new_t A_2)
    {

    }

    /// <summary>
    /// Returns _Where unchanged and ignores _Size, so the caller must supply storage of at least
    /// _Size bytes.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where, u.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Exception listener callbacks with empty bodies for each event type except progress; these
    /// events are accepted and ignored.
    /// </summary>
    internal static unsafe void csx(ATFRevitProducerTranslator.ATFExceptionThrownEventListener* r, ATF.TranslationStartEvent* A_0)
    {

    }

    internal static unsafe void csx(ATFRevitProducerTranslator.ATFExceptionThrownEventListener* r, ATF.ObjectProcessEvent* A_0)
    {

    }

    internal static unsafe void csx(ATFRevitProducerTranslator.ATFExceptionThrownEventListener* r, ATF.TranslationEndEvent* A_0)
    {

    }

    internal static unsafe void csx(ATFRevitProducerTranslator.ATFExceptionThrownEventListener* r, ATF.TranslationCanceledEvent* A_0)
    {

    }

    internal static unsafe void csx(ATFRevitProducerTranslator.ATFExceptionThrownEventListener* r, ATF.WorkdataEvent* A_0)
    {

    }

    /// <summary>
    /// Returns the enum's zero value for every progress event without reading A_0.
    /// </summary>
    internal static unsafe ATF.TranslationProgressEvent.ProgressResponseEnum csx(ATFRevitProducerTranslator.ATFExceptionThrownEventListener* r, ATF.TranslationProgressEvent* A_0)
    {
        return 0;
    }

    /// <summary>
    /// Keeps only the low 32 bits of _Val; for example, 0x1_0000_0005 stores 5 and 0xFFFF_FFFF
    /// stores -1.
    /// </summary>
    internal static unsafe std.chrono.cs* cta(std.chrono.cs* r, ulong _Val)
    {
        *(int*)r = unchecked((int)_Val);
        return r;
    }

    /// <summary>
    /// Reinterprets the unsigned value as signed, so values above long.MaxValue become negative;
    /// for example, 2^63 stores long.MinValue.
    /// </summary>
    internal static unsafe std.chrono.cj* ctb(std.chrono.cj* r, ulong _Val)
    {
        *(long*)r = unchecked((long)_Val);
        return r;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ctc(ATF.FDXFulfillmentStatusEnum value)
    {
        // True only for InsufficientPayment and PaymentFailed; every other status gives false.
        return ((ATF.FDXFulfillmentStatusEnum.InsufficientPayment == value)
            || (ATF.FDXFulfillmentStatusEnum.PaymentFailed == value));
    }

    /// <summary>
    /// Returns true when there is no options object or its FulfillmentId is null or empty, and
    /// false only when an id of length one or more is set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cte(Autodesk.Revit.DB.FDXExportOptions hFDXExportOptions)
    {
        if (null == hFDXExportOptions)
        {
            return true;
        }
        return string.IsNullOrEmpty(hFDXExportOptions.FulfillmentId);
    }

    internal static unsafe std.chrono.cp* ctq(std.chrono.cp* r, long* _Val)
    {
        *(long*)r = *(long*)_Val;
        return r;
    }

    /// <summary>
    /// Reads 8 bytes from _Val and keeps the low 32 bits, the same truncation as cta but through a
    /// pointer.
    /// </summary>
    internal static unsafe std.chrono.cs* ctr(std.chrono.cs* r, ulong* _Val)
    {
        *(int*)r = unchecked((int)(*(long*)_Val));
        return r;
    }

    internal static unsafe std.chrono.cj* cts(std.chrono.cj* r, ulong* _Val)
    {
        *(long*)r = *(long*)_Val;
        return r;
    }

    /// <summary>
    /// Compares across scales by multiplying the 32-bit count in _Right by 60,000,000,000. With
    /// _Right 2, the threshold is 120,000,000,000, so _Left 119,999,999,999 gives true and
    /// 120,000,000,000 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ctv(std.chrono.cp* _Left, std.chrono.cs* _Right)
    {
        // The long literal widens the int to long before the multiply.
        long num = *(int*)_Right * 60000000000L;
        return *(long*)_Left < num;
    }

    /// <summary>
    /// Adds _Dur to r in place and returns r for chaining.
    /// </summary>
    internal static unsafe std.chrono.co* cty(std.chrono.co* r, std.chrono.cp* _Dur)
    {
        *(long*)r += *(long*)_Dur;
        return r;
    }

    internal static unsafe long cua(std.chrono.cp* r)
    {
        return *(long*)r;
    }

    internal static unsafe std.chrono.cp* cub(std.chrono.cp* r, std.chrono.cp* _Right)
    {
        *(long*)r += *(long*)_Right;
        return r;
    }

    /// <summary>
    /// Both operands are read before the write, so r may alias either one.
    /// </summary>
    internal static unsafe std.chrono.cp* cud(std.chrono.cp* r, std.chrono.cp* _Left, std.chrono.cp* _Right)
    {
        *(long*)r = *(long*)_Left - *(long*)_Right;
        return r;
    }

    /// <summary>
    /// Example: _Dur 3 stores 180,000,000,000.
    /// </summary>
    internal static unsafe std.chrono.cp* cue(std.chrono.cp* r, std.chrono.cs* _Dur)
    {
        *(long*)r = *(int*)_Dur * 60000000000L;
        return r;
    }

    /// <summary>
    /// True when _Left is strictly greater than _Right; the operands are swapped relative to cuo.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cuf(std.chrono.cj* _Left, std.chrono.cj* _Right)
    {
        return *(long*)_Right < *(long*)_Left;
    }

    /// <summary>
    /// Example: _Dur 5 stores 5,000,000,000.
    /// </summary>
    internal static unsafe std.chrono.cp* cui(std.chrono.cp* r, std.chrono.cj* _Dur)
    {
        *(long*)r = *(long*)_Dur * 1000000000L;
        return r;
    }

    internal static unsafe std.chrono.cv* cuk(std.chrono.cv* r, long* _Val)
    {
        *(long*)r = *_Val;
        return r;
    }

    internal static unsafe long cul(std.chrono.cv* r)
    {
        return *(long*)r;
    }

    internal static unsafe std.chrono.cp* cun(std.chrono.cp* r, std.chrono.cs* _Dur)
    {
        *(long*)r = *(int*)_Dur * 60000000000L;
        return r;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cuo(std.chrono.cj* _Left, std.chrono.cj* _Right)
    {
        return *(long*)_Left < *(long*)_Right;
    }

    /// <summary>
    /// Scales _Right by 1,000,000,000 before subtracting; _Left 7,500,000,000 and _Right 2 give
    /// 5,500,000,000.
    /// </summary>
    internal static unsafe std.chrono.cp* cup(std.chrono.cp* r, std.chrono.cp* _Left, std.chrono.cj* _Right)
    {
        long num = *(long*)_Right * 1000000000L;
        *(long*)r = *(long*)_Left - num;
        return r;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cuq(std.chrono.cp* _Left, std.chrono.cp* _Right)
    {
        return *(long*)_Left < *(long*)_Right;
    }

    internal static unsafe std.chrono.cp* cur(std.chrono.cp* r, std.chrono.cj* _Dur)
    {
        *(long*)r = *(long*)_Dur * 1000000000L;
        return r;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cuh(std.chrono.co* _Left, std.chrono.co* _Right)
    {
        return *(long*)_Left < *(long*)_Right;
    }

    /// <summary>
    /// Built on cuh with swapped operands as !(right &lt; left), that is left &lt;= right, so equal
    /// values give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cus(std.chrono.co* _Left, std.chrono.co* _Right)
    {
        return !cuh(_Right, _Left);
    }

    /// <summary>
    /// Negates cux, so the result is true when _Left is at least _Right times 1,000,000, including
    /// equality.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cut(std.chrono.cp* _Left, std.chrono.cv* _Right)
    {
        return !cux(_Left, _Right);
    }

    internal static unsafe int cuv(std.chrono.cs* r)
    {
        return *(int*)r;
    }

    /// <summary>
    /// Example: _Right 4 scales to 4,000,000, so _Left 3,999,999 gives true and 4,000,000 gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cux(std.chrono.cp* _Left, std.chrono.cv* _Right)
    {
        long num = *(long*)_Right * 1000000L;
        return *(long*)_Left < num;
    }

    /// <summary>
    /// Integer division truncates toward zero: 2,500,000 stores 2 and -2,500,000 stores -2, so
    /// scaling back with cvb gives 2,000,000, not the original value.
    /// </summary>
    internal static unsafe std.chrono.cv* cuy(std.chrono.cv* r, std.chrono.cp* _Dur)
    {
        *(long*)r = *(long*)_Dur / 1000000L;
        return r;
    }

    /// <summary>
    /// Mirror of cux: this scales _Left up by 1,000,000 instead of _Right.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cuz(std.chrono.cv* _Left, std.chrono.cp* _Right)
    {
        return *(long*)_Left * 1000000L < *(long*)_Right;
    }

    /// <summary>
    /// cvb and cvd perform the same scaling by 1,000,000.
    /// </summary>
    internal static unsafe std.chrono.cp* cvb(std.chrono.cp* r, std.chrono.cv* _Dur)
    {
        *(long*)r = *(long*)_Dur * 1000000L;
        return r;
    }

    internal static unsafe std.chrono.cp* cvd(std.chrono.cp* r, std.chrono.cv* _Dur)
    {
        *(long*)r = *(long*)_Dur * 1000000L;
        return r;
    }

    /// <summary>
    /// Reads the accumulator's first byte; any nonzero value counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cvf(LogicalAndAccumulator* r)
    {
        return *(byte*)r != 0;
    }

    /// <summary>
    /// Accumulates a logical AND. The byte becomes 1 only when it was nonzero and value is true;
    /// otherwise it becomes 0 and stays 0 on later calls. Example: starting at 1, feeding true,
    /// false, true gives 1, 0, 0.
    /// </summary>
    internal static unsafe void cvg(LogicalAndAccumulator* r, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        if (*(byte*)r != 0 && value)
        {
            *(sbyte*)r = 1;
            return;
        }
        *(sbyte*)r = 0;
    }

    /// <summary>
    /// Cancellation listener callbacks, each with an empty body.
    /// </summary>
    internal static unsafe void cvi(ATFRevitProducerTranslator.ATFTranslationCancelledEventListener* r, ATF.TranslationStartEvent* A_0)
    {

    }

    internal static unsafe void cvi(ATFRevitProducerTranslator.ATFTranslationCancelledEventListener* r, ATF.ExceptionEvent* A_0)
    {

    }

    internal static unsafe void cvi(ATFRevitProducerTranslator.ATFTranslationCancelledEventListener* r, ATF.ObjectProcessEvent* A_0)
    {

    }

    internal static unsafe void cvi(ATFRevitProducerTranslator.ATFTranslationCancelledEventListener* r, ATF.TranslationEndEvent* A_0)
    {

    }

    internal static unsafe void cvi(ATFRevitProducerTranslator.ATFTranslationCancelledEventListener* r, ATF.TranslationCanceledEvent* A_0)
    {

    }

    internal static unsafe void cvi(ATFRevitProducerTranslator.ATFTranslationCancelledEventListener* r, ATF.WorkdataEvent* A_0)
    {

    }

    internal static unsafe void* @new(ulong _Size, void* _Where, l.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Hands r to __ExceptionPtrDestroy and touches nothing else.
    /// </summary>
    internal static unsafe void cvk(std.exception_ptr* r)
    {
        __ExceptionPtrDestroy(r);
    }

    internal static long cvq()
    {
        return long.MaxValue;
    }

    internal static unsafe void* cvs(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// Empty bodies: these container base helpers keep no state and do nothing.
    /// </summary>
    internal static unsafe void cvu(std._Container_base0* r)
    {
    }

    internal static unsafe void cvv(std._Container_base0* r, std._Container_base0* A_0)
    {
    }

    internal static unsafe void cvw(std._Container_base0* r, std._Fake_allocator* A_0)
    {
    }

    /// <summary>
    /// Copies the first 8 bytes of _Right into r and returns r.
    /// </summary>
    internal static unsafe std._Iterator_base12* cvy(std._Iterator_base12* r, std._Iterator_base12* _Right)
    {
        *(long*)r = *(long*)_Right;
        return r;
    }

    /// <summary>
    /// Returns r without reading either argument.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* cvz(std._Fake_proxy_ptr_impl* r, std._Fake_allocator* A_0, std._Container_base0* A_1)
    {
        return r;
    }

    internal static unsafe void cwa(std._Fake_proxy_ptr_impl* r)
    {
    }

    /// <summary>
    /// Returns r without copying anything from A_0.
    /// </summary>
    [SpecialName]
    internal static unsafe std.mo* cwb(std.mo* r, std.mo* A_0)
    {
        return r;
    }

    internal static unsafe void cwu(std.hn* r)
    {
    }

    internal static unsafe void cwv(std.dr* r)
    {
    }

    internal static unsafe void cww(std.ho* r)
    {
    }

    internal static unsafe void cwx(std.di* r)
    {
    }

    internal static unsafe void cxa(std.ho._Bxty* r)
    {
    }

    /// <summary>
    /// Reinterprets the same address as std.dq*, with no conversion or copy; edl below is
    /// identical.
    /// </summary>
    internal static unsafe std.dq* cxb(std.dj* r)
    {
        return (std.dq*)r;
    }

    internal static unsafe std.dq* edl(std.dj* r)
    {
        return (std.dq*)r;
    }

    internal static unsafe void cxe(std.di._Bxty* r)
    {
    }

    /// <summary>
    /// Returns r unchanged and ignores _Al.
    /// </summary>
    internal static unsafe std.dq* cxg(std.dq* r, std.dq* _Al)
    {
        return r;
    }

    [SpecialName]
    internal static unsafe std.dq* cxj(std.dq* r, std.dq* A_0)
    {
        return r;
    }

    /// <summary>
    /// Same reinterpreting cast as cxb for another pair of types; cxk and edm are identical.
    /// </summary>
    internal static unsafe std.hm* cxk(std.hh* r)
    {
        return (std.hm*)r;
    }

    internal static unsafe std.hm* edm(std.hh* r)
    {
        return (std.hm*)r;
    }

    internal static unsafe void cxn(std.ho._Bxty* r)
    {
    }

    internal static unsafe std.hm* cxq(std.hm* r, std.hm* _Al)
    {
        return r;
    }

    internal static unsafe std.dq* cxr(std.dr* r)
    {
        return (std.dq*)r;
    }

    internal static unsafe std.dq* edn(std.dr* r)
    {
        return (std.dq*)r;
    }

    /// <summary>
    /// Empty: nothing is exchanged or copied between r and _Right.
    /// </summary>
    internal static unsafe void cxs(std.dj* r, std.dj* _Right)
    {
    }

    internal static unsafe void cxu(std.di._Bxty* r)
    {
    }

    /// <summary>
    /// Empty body, like the other single-argument void helpers above.
    /// </summary>
    internal static unsafe void cxv(std.di* r)
    {
    }
}
