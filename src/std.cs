// Native types of the translation engine and its runtime, declared as a mixed-mode image
// declares them: opaque structs, with a size only where the code relies on one.

namespace std
{
    /// <summary>
    /// All of these are empty and have no explicit size, so sizeof of each is 1 and they only name
    /// pointer types; whatever lies behind such a pointer has to be read through a cast, as the
    /// tests do with long*.
    /// </summary>
    internal struct _Container_base0 { }
    internal struct _Fake_allocator { }
    internal struct _Fake_proxy_ptr_impl { }
    internal struct _Iterator_base12 { }
    internal struct _Nontrivial_dummy_type { }
    internal struct _Zero_then_variadic_args_t { }
    internal struct cd { }
    internal struct ce { }
    internal struct cf { }
    internal struct cg { }
    internal struct ch { }
    internal struct ci { }
    internal struct ck { }
    internal struct dj { }
    internal struct dq { }
    internal struct dr { }
    /// <summary>
    /// The tests hand over a 64-byte block as ev, and cel builds the fulfilment controller at its
    /// start; ev itself carries no size.
    /// </summary>
    internal struct et { }
    internal struct eu { }
    internal struct ev { }
    internal struct ew { }
    internal struct ex { }
    /// <summary>
    /// The tests pass two longs holding 1 and 2 as an exception_ptr, and after cvk both read 0.
    /// </summary>
    internal struct exception_ptr { }
    internal struct fb { }
    internal struct fc { }
    internal struct fg { }
    internal struct fh { }
    internal struct fl { }
    internal struct fm { }
    internal struct fq { }
    internal struct fr { }
    internal struct fu { }
    internal struct fv { }
    internal struct fw { }
    internal struct fx { }
    internal struct fz { }
    internal struct gb { }
    internal struct gi { }
    internal struct gj { }
    internal struct gq { }
    internal struct gr { }
    internal struct gs { }
    internal struct gt { }
    internal struct hh { }
    internal struct hm { }
    internal struct hn { }
    internal struct im { }
    internal struct in_place_t { }
    internal struct io { }
    internal struct ip { }
    internal struct iq { }
    internal struct ir { }
    internal struct it { }
    internal struct iu { }
    internal struct iv { }
    internal struct iw { }
    internal struct ix { }
    internal struct iy { }
    internal struct iz { }
    internal struct ja { }
    internal struct jb { }
    internal struct jc { }
    internal struct jd { }
    internal struct je { }
    internal struct jf { }
    internal struct jl { }
    internal struct jm { }
    internal struct jn { }
    internal struct jo { }
    internal struct jp { }
    internal struct jq { }
    internal struct jr { }
    internal struct js { }
    internal struct jt { }
    internal struct ju { }
    internal struct jv { }
    internal struct jw { }
    internal struct jx { }
    internal struct jy { }
    internal struct jz { }
    internal struct ka { }
    internal struct kb { }
    internal struct kc { }
    internal struct kd { }
    internal struct ke { }
    internal struct kf { }
    internal struct kg { }
    internal struct kh { }
    internal struct ki { }
    internal struct kj { }
    internal struct kk { }
    internal struct kl { }
    internal struct km { }
    internal struct kn { }
    internal struct ko { }
    internal struct kp { }
    internal struct kq { }
    internal struct kr { }
    internal struct ks { }
    internal struct kt { }
    internal struct ku { }
    /// <summary>
    /// Because each of these structs has size 1, pointer arithmetic on kx* or any other type here
    /// steps a single byte; the tests move to the second slot on a long* first and cast afterwards.
    /// </summary>
    internal struct kw { }
    internal struct kx { }
    internal struct ky { }
    internal struct kz { }
    internal struct la { }
    internal struct lb { }
    internal struct lc { }
    internal struct ld { }
    internal struct le { }
    internal struct lf { }
    internal struct lg { }
    internal struct lh { }
    internal struct locale { }
    internal struct mo { }

    /// <summary>
    /// The nested _Bxty, here and in ho, is likewise empty and only names a pointer type.
    /// </summary>
    internal struct di
    {
        internal struct _Bxty { }
    }

    internal struct ho
    {
        internal struct _Bxty { }
    }

    /// <summary>
    /// With no fields, every construction of these generics is unmanaged and has size 1 whatever T
    /// and D are, which is why pointers to them are allowed.
    /// </summary>
    internal struct unique_ptr<T, D> { }
    internal struct default_delete<T> { }

    namespace chrono
    {
        /// <summary>
        /// The chrono structs follow the same pattern: they are empty, have size 1 and only name
        /// pointer types.
        /// </summary>
        internal struct cj { }
        internal struct cn { }
        internal struct co { }
        internal struct cp { }
        internal struct cs { }
        internal struct cv { }
    }
}
