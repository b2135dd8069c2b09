using System.Runtime.InteropServices;

/// <summary>
/// The records, iterators and tags that Module1's STL helpers work on. Sizes follow the helpers'
/// pointer arithmetic; the helpers reach the contents through casts.
/// </summary>
namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ez { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct fs { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct hv { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ld { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hp { }
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct gz { }
    internal struct kg { }
    internal struct kj { }
    internal struct ky { }

    /// <summary>
    /// Bit iterators: the word the bit lies in, then the bit index within it.
    /// </summary>
    internal unsafe struct ea { internal uint* _Word; internal int _Bit; }
    internal unsafe struct dl { internal uint* _Word; internal int _Bit; }

    // Iterator wrappers hold one element pointer.
    internal unsafe struct cw { internal void* _Ptr; }
    internal unsafe struct cx { internal void* _Ptr; }
    internal unsafe struct dg { internal gz* _Ptr; }
    internal unsafe struct dk { internal fs* _Ptr; }
    internal unsafe struct ds { internal gz* _Ptr; }
    internal unsafe struct dt { internal gz* _Ptr; }
    internal unsafe struct du { internal sbyte* _Ptr; }
    internal unsafe struct dv { internal sbyte* _Ptr; }
    internal unsafe struct dw { internal fs* _Ptr; }
    internal unsafe struct dx { internal fs* _Ptr; }
    internal unsafe struct eb { internal int* _Ptr; }
    internal unsafe struct ec { internal hv* _Ptr; }
    internal unsafe struct mz { internal sbyte* _Ptr; }
    internal unsafe struct nb { internal hp* _Ptr; }
    internal unsafe struct nc { internal hp* _Ptr; }
    internal unsafe struct fl { internal hp* _Ptr; }

    // Allocators and tags carry no data.
    internal struct gy { }
    internal struct hg { }
    internal struct hj { }
    internal struct hq { }
    internal struct ht { }
    internal struct il { }
    internal struct jb { }
    internal struct jf { }
    internal struct jn { }
    internal struct jt { }
    internal struct kb { }
    internal struct km { }
    internal struct ko { }
    internal struct lk { }
    internal struct ls { }
    internal struct ml { }
    internal struct mm { }
    internal struct mt { }
    internal struct mv { }
    internal struct ed { }
    internal struct ee { }
    internal struct piecewise_construct_t { }
    internal struct random_access_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Nonscalar_ptr_iterator_tag { }
}
