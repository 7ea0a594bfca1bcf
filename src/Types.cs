using System.Runtime.InteropServices;

// The value types that Module.cs names. Each is only a tag for a block of arena memory that the
// helpers read at fixed offsets; the sizes are the ones those offsets imply, so that @new(sizeof)
// gives a block large enough. Iterators hold one 4-byte pointer; empty types are allocators and tags.

[StructLayout(LayoutKind.Sequential, Size = 144)] internal struct PBConst { }
[StructLayout(LayoutKind.Sequential, Size = 72)] internal struct PB_CONSTRAINT { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct PB_ENTRY_CONSTRAINT { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PB_VAR_IDX { }
[StructLayout(LayoutKind.Sequential, Size = 208)] internal struct VAR { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct VARPOL { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LNODE { }
[StructLayout(LayoutKind.Sequential, Size = 60)] internal struct Decide_V { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Decide_M { }
[StructLayout(LayoutKind.Sequential, Size = 104)] internal struct Deduce { }
[StructLayout(LayoutKind.Sequential, Size = 136)] internal struct Diagnose { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Parser { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Timer { }

[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_cast { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lconv { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Cvtvec { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _s__ThrowInfo { }

namespace std
{
    // Vectors: first at +4, last at +8, end of storage at +12.
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct p { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct aj { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct al { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct an { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ap { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ax { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct cs { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct cu { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct cx { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dr { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ef { }

    // Iterators, passed by value: one pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct g { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct h { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ad { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ak { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct am { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ao { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ay { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bi { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cr { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cw { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cy { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dc { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dd { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dn { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ee { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ek { }
    // Iterator pairs.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ei { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct el { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct em { }

    // Allocators, comparers, value holders and iterator tags: no state.
    internal struct a { } internal struct ae { } internal struct aq { } internal struct ar { }
    internal struct aw { } internal struct az { } internal struct ba { } internal struct bb { }
    internal struct bj { } internal struct bl { } internal struct ca { } internal struct cb { }
    internal struct cc { } internal struct ct { } internal struct cv { } internal struct cz { }
    internal struct da { } internal struct db { } internal struct de { } internal struct dp { }
    internal struct eh { } internal struct ej { } internal struct eo { } internal struct ep { }
    internal struct et { } internal struct eu { } internal struct ev { } internal struct ew { }
    internal struct ex { } internal struct ey { } internal struct k { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct bidirectional_iterator_tag { }

    /// <summary>
    /// A string: text inline at +4 (15 bytes and a terminator) or a heap pointer there once the
    /// capacity at +24 reaches 16; the size is at +20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct b { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct _String_base { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct logic_error { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct runtime_error { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Timevec { }

    /// <summary>
    /// An output stream as the ios helpers read it: state +4, precision +16, width +20, stream
    /// buffer +40, tie +44, fill +48.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 52)]
    internal struct f
    {
        /// <summary>The sentry's ok byte is at +4, as SentryOk reads it.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sentry { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 52)] internal struct ios_base { }
    [StructLayout(LayoutKind.Sequential, Size = 52)] internal struct ah { }
    /// <summary>The sentry base: ok byte at +0 (SentryBaseOk), stream buffer at +4 (SentryBaseInit).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct af { }
    /// <summary>A stream buffer: its mutex at +4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ai { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Mutex { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Lockit { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Locinfo { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct locale
    {
        /// <summary>A facet: reference count at +4.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct id { }
    }
    /// <summary>The numpunct facet that NumpunctGetcat builds in 8 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ag { }
    /// <summary>numpunct as its helpers read it: grouping +8, decimal point +12, separator +13, names +16 and +20.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct bd { }

    /// <summary>A map: header node at +4, element count at +8.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct n
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct const_iterator { }
    }
    internal struct bc
    {
        /// <summary>Left +0, parent +4, right +8, pair +12, colour +32, sentinel +33.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct _Node { }
    }
    /// <summary>The map's pair: a 4-byte key and an int vector at +4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct at { }
}
