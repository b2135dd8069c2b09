/*
 * Low-level pointer helpers over raw memory. They bind the C runtime free and memmove, and rotate
 * ranges in place for int elements and for elements 24, 12 and 8 bytes wide. They also measure and
 * advance pointer distances and step bit iterators, where each iterator is a word pointer plus a
 * bit index from 0 to 31. The construct helpers copy a value into a slot and release that slot
 * through free if the copy throws. The remaining helpers are small copy, swap and dereference
 * routines, many of which pass work to brx, cqt, asd, ata and similar routines while only adding
 * an iterator-tag argument.
 */
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Binds to the C runtime free using cdecl, so the caller pops the arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void /* unsafe */ delete(void* _Ptr);

    /// <summary>
    /// Binds to the same free export as the one-argument overload; under cdecl, free reads only its
    /// first argument, so _Where has no effect.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void /* unsafe */ delete(void* _Ptr, void* _Where);

    /// <summary>
    /// The C runtime memmove copies _Count bytes correctly even when the source and destination
    /// overlap, and returns _Dest.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("msvcrt", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "memmove", SetLastError = true)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void* /* unsafe */ memmove(void* _Dest, void* _Src, uint _Count);

    /// <summary>
    /// Rotates the ints in [_First, _Last) in place so that the element at _Mid becomes the first.
    /// It follows gcd(Left, Right) independent swap cycles, and each cycle moves every element Left
    /// slots toward the front. Example with a,b,c,d,e,f and _Mid at index 2: the gcd is 2; the
    /// cycle from hole 2 swaps slots 2 and 4, then slots 4 and 0, which leaves c at 0, e at 2 and a
    /// at 4; the cycle from hole 1 fills the odd slots, giving c,d,e,f,a,b. The last two parameters
    /// are never read.
    /// </summary>
    internal static void /* unsafe */ cko(int* _First, int* _Mid, int* _Last, int* __unnamed003, int* __unnamed004)
    {
        // Left counts the elements before _Mid and Right counts the whole range, both in elements.
        int _Left = (int)(_Mid - _First);
        int _Right = (int)(_Last - _First);
        int _Diff = _Right;
        int _Step = _Left;
        // Euclid's algorithm leaves gcd(Right, Left) in _Diff. For example, with Right=6 and
        // Left=2 the remainder is 0 after one step, so _Diff becomes 2.
        while (_Step != 0)
        {
            int _Rem = _Diff % _Step;
            _Diff = _Step;
            _Step = _Rem;
        }

        // The rotation is skipped when _Mid equals _First (the gcd is then Right), when _Mid
        // equals _Last (the gcd of Right and Right is Right) and when the range is empty (the gcd
        // is 0).
        if (_Diff < _Right && 0 < _Diff)
        {
            // Each cycle starts one element further left, from _First + gcd down to _First + 1:
            // one start for each residue modulo gcd.
            for (int* _Hole = _First + _Diff; 0 < _Diff; --_Diff, --_Hole)
            {
                int* _Stg = _Hole;
                // Picks the slot Left positions past the hole, wrapping to _First when it lands
                // exactly on _Last.
                int* _Next = _Hole + _Left == _Last ? _First : _Hole + _Left;
                do
                {
                    // Swapping the stored value with the value at _Next carries the hole's
                    // original value forward along the cycle until it reaches its final slot.
                    int _Tmp = *_Stg;
                    *_Stg = *_Next;
                    *_Next = _Tmp;
                    _Stg = _Next;
                    int _Rest = (int)(_Last - _Next);
                    // Advances by Left with wraparound. When Left is not smaller than the Rest
                    // elements remaining before _Last, the step continues Left minus Rest elements
                    // past _First. For example, with Right=6, Left=2 and _Next at index 4, Rest is
                    // 2, so _Next becomes index 0.
                    _Next = _Left < _Rest ? _Next + _Left : _First + (_Left - _Rest);
                } while (_Next != _Hole);
            }
        }
    }

    /// <summary>
    /// Adds the element count of [_First, _Last) to *_Off, accumulating rather than overwriting it.
    /// </summary>
    internal static void /* unsafe */ ckp(int* _First, int* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off += (int)(_Last - _First);
    }

    /// <summary>
    /// Moves the pointer stored in *_Where by _Off ints; a negative _Off moves it backward.
    /// </summary>
    internal static void /* unsafe */ ckq(int** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// Passes the copy of [_First, _Last) to coa with a null fifth argument and a default nonscalar
    /// tag, and returns whatever coa returns.
    /// </summary>
    internal static std.ez* /* unsafe */ ckr(std.ez* _First, std.ez* _Last, std.ez* _Dest, std.ls* _Al)
    {
        return coa(_First, _Last, _Dest, _Al, null, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Stores _Src into *_Dest and returns the slot itself rather than the stored value.
    /// </summary>
    internal static std.ez** /* unsafe */ cks(std.ez** _Dest, std.ez* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static std.ez* /* unsafe */ ckt(std.ez* _Src)
    {
        return _Src;
    }

    internal static std.ez* /* unsafe */ cku(std.ez* _First, std.ez* _Last, std.ez* _Dest, std.ls* _Al)
    {
        return cob(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Ignores its argument and returns null.
    /// </summary>
    internal static int* /* unsafe */ ckv(std.ez* _Arg)
    {
        return null;
    }

    /// <summary>
    /// Ignores its argument and returns null.
    /// </summary>
    internal static std.ez* /* unsafe */ ckw(std.ez* _Arg)
    {
        return null;
    }

    /// <summary>
    /// Performs the same gcd cycle rotation as cko on elements 24 bytes wide. It walks byte
    /// pointers in 24-byte steps and swaps each pair of elements through brx instead of moving
    /// ints.
    /// </summary>
    internal static void /* unsafe */ ckx(std.ez* _First, std.ez* _Mid, std.ez* _Last, int* __unnamed003, std.ez* __unnamed004)
    {
        // Byte differences are divided by the 24-byte element size, so a 48-byte span counts as 2
        // elements.
        int _Left = (int)(((byte*)_Mid - (byte*)_First) / 24);
        int _Right = (int)(((byte*)_Last - (byte*)_First) / 24);
        int _Diff = _Right;
        int _Step = _Left;
        while (_Step != 0)
        {
            int _Rem = _Diff % _Step;
            _Diff = _Step;
            _Step = _Rem;
        }

        if (_Diff < _Right && 0 < _Diff)
        {
            // _Shift is the rotation distance converted to bytes, for example 2 elements times 24
            // = 48 bytes.
            int _Shift = _Left * 24;
            for (byte* _Hole = (byte*)_First + _Diff * 24; 0 < _Diff; --_Diff, _Hole -= 24)
            {
                byte* _Stg = _Hole;
                // Wraps to _First when one shift past the hole lands exactly on _Last.
                byte* _Next = _Hole + _Shift == (byte*)_Last ? (byte*)_First : _Hole + _Shift;
                do
                {
                    // Each element swap is delegated to brx on the two 24-byte slots.
                    brx((std.ez*)_Stg, (std.ez*)_Next);
                    _Stg = _Next;
                    int _Rest = (int)(((byte*)_Last - _Next) / 24);
                    // The wraparound offset is computed in elements and then scaled back to bytes
                    // by 24.
                    _Next = _Left < _Rest ? _Next + _Shift : (byte*)_First + (_Left - _Rest) * 24;
                } while (_Next != _Hole);
            }
        }
    }

    /// <summary>
    /// Adds the 24-byte-element count of [_First, _Last) to *_Off. For example, 72 bytes adds 3.
    /// </summary>
    internal static void /* unsafe */ cky(std.ez* _First, std.ez* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off += (int)(((byte*)_Last - (byte*)_First) / 24);
    }

    /// <summary>
    /// Moves *_Where by _Off elements of 24 bytes each. The product _Off * 24 is computed as an
    /// int.
    /// </summary>
    internal static void /* unsafe */ ckz(std.ez** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *_Where = (std.ez*)((byte*)*_Where + _Off * 24);
    }

    /// <summary>
    /// Has an empty body; it takes no action on _Ptr.
    /// </summary>
    internal static void /* unsafe */ cla(std.jn* _Al, pipeInfo* _Ptr)
    {
    }

    /// <summary>
    /// Passes the copy to cod with a null fifth argument and a default nonscalar tag.
    /// </summary>
    internal static std.fs* /* unsafe */ clb(std.fs* _First, std.fs* _Last, std.fs* _Dest, std.jt* _Al)
    {
        return cod(_First, _Last, _Dest, _Al, null, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static std.fs** /* unsafe */ clc(std.fs** _Dest, std.fs* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static std.fs* /* unsafe */ cld(std.fs* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Passes the copy to coe with a default nonscalar tag.
    /// </summary>
    internal static std.fs* /* unsafe */ cle(std.fs* _First, std.fs* _Last, std.fs* _Dest, std.jt* _Al)
    {
        return coe(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Ignores its argument and returns null.
    /// </summary>
    internal static int* /* unsafe */ clf(std.fs* _Arg)
    {
        return null;
    }

    internal static std.fs* /* unsafe */ clg(std.fs* _Arg)
    {
        return null;
    }

    /// <summary>
    /// Performs the same gcd cycle rotation as cko on elements 12 bytes wide, swapping each pair
    /// through cqt.
    /// </summary>
    internal static void /* unsafe */ clh(std.fs* _First, std.fs* _Mid, std.fs* _Last, int* __unnamed003, std.fs* __unnamed004)
    {
        // Byte spans are divided by 12 to count elements; a 36-byte span counts as 3 elements.
        int _Left = (int)(((byte*)_Mid - (byte*)_First) / 12);
        int _Right = (int)(((byte*)_Last - (byte*)_First) / 12);
        int _Diff = _Right;
        int _Step = _Left;
        while (_Step != 0)
        {
            int _Rem = _Diff % _Step;
            _Diff = _Step;
            _Step = _Rem;
        }

        if (_Diff < _Right && 0 < _Diff)
        {
            int _Shift = _Left * 12;
            for (byte* _Hole = (byte*)_First + _Diff * 12; 0 < _Diff; --_Diff, _Hole -= 12)
            {
                byte* _Stg = _Hole;
                byte* _Next = _Hole + _Shift == (byte*)_Last ? (byte*)_First : _Hole + _Shift;
                do
                {
                    // Each element swap is delegated to cqt.
                    cqt((std.fs*)_Stg, (std.fs*)_Next);
                    _Stg = _Next;
                    int _Rest = (int)(((byte*)_Last - _Next) / 12);
                    _Next = _Left < _Rest ? _Next + _Shift : (byte*)_First + (_Left - _Rest) * 12;
                } while (_Next != _Hole);
            }
        }
    }

    /// <summary>
    /// Adds the 12-byte-element count of [_First, _Last) to *_Off.
    /// </summary>
    internal static void /* unsafe */ cli(std.fs* _First, std.fs* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off += (int)(((byte*)_Last - (byte*)_First) / 12);
    }

    /// <summary>
    /// Moves *_Where by _Off elements of 12 bytes each, so _Off = -1 moves it back 12 bytes.
    /// </summary>
    internal static void /* unsafe */ clj(std.fs** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *_Where = (std.fs*)((byte*)*_Where + _Off * 12);
    }

    /// <summary>
    /// Ignores both arguments and returns a default nonscalar iterator tag.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ clk(bool** _Types, std.ea* _Al)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static void /* unsafe */ cll(std.hq* _Al, std.hp* _Ptr)
    {
    }

    internal static std.hp* /* unsafe */ clm(std.hp* _Src)
    {
        return _Src;
    }

    internal static std.hp* /* unsafe */ cln(std.hp* _First, std.hp* _Last, std.hp* _Dest, std.kb* _Al)
    {
        return cog(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static int* /* unsafe */ clo(std.hp* _Arg)
    {
        return null;
    }

    /// <summary>
    /// Performs the same gcd cycle rotation as cko on elements 8 bytes wide, swapping each element
    /// inline as two ints.
    /// </summary>
    internal static void /* unsafe */ clp(std.hp* _First, std.hp* _Mid, std.hp* _Last, int* __unnamed003, std.hp* __unnamed004)
    {
        // Shifting right by 3 divides the byte span by 8 to give an element count.
        int _Left = (int)(((byte*)_Mid - (byte*)_First) >> 3);
        int _Right = (int)(((byte*)_Last - (byte*)_First) >> 3);
        int _Diff = _Right;
        int _Step = _Left;
        while (_Step != 0)
        {
            int _Rem = _Diff % _Step;
            _Diff = _Step;
            _Step = _Rem;
        }

        if (_Diff < _Right && 0 < _Diff)
        {
            for (byte* _Hole = (byte*)_First + _Diff * 8; 0 < _Diff; --_Diff, _Hole -= 8)
            {
                byte* _Stg = _Hole;
                byte* _Next = _Hole + _Left * 8 == (byte*)_Last ? (byte*)_First : _Hole + _Left * 8;
                do
                {
                    // The two int halves are swapped only when the slots differ, so a slot is
                    // never swapped with itself.
                    if (_Stg != _Next)
                    {
                        int _Tmp = *((int*)_Stg + 0);
                        *((int*)_Stg + 0) = *((int*)_Next + 0);
                        *((int*)_Next + 0) = _Tmp;
                        _Tmp = *((int*)_Stg + 1);
                        *((int*)_Stg + 1) = *((int*)_Next + 1);
                        *((int*)_Next + 1) = _Tmp;
                    }

                    _Stg = _Next;
                    int _Rest = (int)(((byte*)_Last - _Next) >> 3);
                    // The wrap target and the step are both scaled by 8 bytes.
                    _Next = _Left < _Rest ? _Next + _Left * 8 : (byte*)_First + (_Left - _Rest) * 8;
                } while (_Next != _Hole);
            }
        }
    }

    /// <summary>
    /// Adds the 8-byte-element count of [_First, _Last) to *_Off.
    /// </summary>
    internal static void /* unsafe */ clq(std.hp* _First, std.hp* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off += (int)(((byte*)_Last - (byte*)_First) >> 3);
    }

    /// <summary>
    /// Shifting _Off left by 3 converts the element count to bytes, so _Off = 2 moves the pointer
    /// 16 bytes.
    /// </summary>
    internal static void /* unsafe */ clr(std.hp** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *_Where = (std.hp*)((byte*)*_Where + (_Off << 3));
    }

    internal static std.kg* /* unsafe */ clt(std.kg* _Ptr)
    {
        return _Ptr;
    }

    internal static std.kg* /* unsafe */ clu(std.kg* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies *_Val into the int slot _Ptr. A null _Ptr skips the copy and still counts as success.
    /// If the copy throws, the finally block passes _Ptr to free.
    /// </summary>
    internal static void /* unsafe */ clv(std.mt* _Al, int* _Ptr, int* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            _Ok = true;
        }
        finally
        {
            // _Ok is set only after the copy completes, so free runs only on the exceptional path.
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    internal static std.kj* /* unsafe */ clw(std.ht* _Al, std.kj* _Node, int* __unnamed001)
    {
        return _Node;
    }

    internal static void /* unsafe */ clx(std.km* _Al, std.hv* _Ptr)
    {
    }

    internal static std.ky* /* unsafe */ clz(std.ky* _Ptr)
    {
        return _Ptr;
    }

    internal static std.ky* /* unsafe */ cma(std.ky* _Ptr)
    {
        return _Ptr;
    }

    internal static void /* unsafe */ cmb(std.ml* _Al, int* _Ptr, int* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies three consecutive ints (12 bytes) from _Val into _Ptr. The null check and the
    /// free-on-throw path are the same as in clv.
    /// </summary>
    internal static void /* unsafe */ cmc(std.mm* _Al, std.hv* _Ptr, std.hv* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *((int*)_Ptr + 0) = *((int*)_Val + 0);
                *((int*)_Ptr + 1) = *((int*)_Val + 1);
                *((int*)_Ptr + 2) = *((int*)_Val + 2);
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Passes the copy from the std.ds range to coq with a default nonscalar tag.
    /// </summary>
    internal static std.gz* /* unsafe */ cmf(std.ds _First, std.ds _Last, std.gz* _Dest, std.jb* _Al)
    {
        return coq(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static void /* unsafe */ cmg(std.gy* _Al, std.gz* _Ptr)
    {
    }

    /// <summary>
    /// Passes the copy from the std.du range into the sbyte buffer to cos.
    /// </summary>
    internal static sbyte* /* unsafe */ cmj(std.du _First, std.du _Last, sbyte* _Dest, std.il* _Al)
    {
        return cos(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Calls asd on the slot with true and 0; the allocator argument is not used.
    /// </summary>
    internal static void /* unsafe */ cmk(std.hg* _Al, std.ez* _Ptr)
    {
        asd(_Ptr, true, 0u);
    }

    /// <summary>
    /// Passes the copy from the std.dw range to cow with a default nonscalar tag.
    /// </summary>
    internal static std.fs* /* unsafe */ cmo(std.dw _First, std.dw _Last, std.fs* _Dest, std.jt* _Al)
    {
        return cow(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Calls ata on the slot; the allocator argument is not used.
    /// </summary>
    internal static void /* unsafe */ cmp(std.hj* _Al, std.fs* _Ptr)
    {
        ata(_Ptr);
    }

    /// <summary>
    /// Ignores both arguments and returns a default nonscalar iterator tag.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ cmq(std.ea* __unnamed000, std.ea* __unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static uint* /* unsafe */ cmr(uint* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Copies the uints in [_First, _Last) to _Dest and returns the position one past the last uint
    /// written.
    /// </summary>
    internal static uint* /* unsafe */ cms(uint* _First, uint* _Last, uint* _Dest, std.lk* _Al)
    {
        // The element count is converted to bytes, so 3 uints become 12 bytes.
        int _Count = (int)(_Last - _First) * sizeof(uint);
        // memmove returns _Dest, so adding _Count bytes gives the end of the copied block.
        return (uint*)((byte*)memmove(_Dest, _First, (uint)_Count) + _Count);
    }

    internal static uint** /* unsafe */ cmt(uint** _Dest, uint* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Calls asd(_Ptr, true, 0) and then frees the memory only when bit 0 of the flag is set.
    /// </summary>
    internal static void* /* unsafe */ cmu(std.ez* _Ptr, uint __unnamed001)
    {
        asd(_Ptr, true, 0u);
        if ((__unnamed001 & 1) != 0)
            delete(_Ptr);
        // Returns the same address whether or not it was freed.
        return _Ptr;
    }

    /// <summary>
    /// Calls ata and then frees the memory only when bit 0 of the flag is set, returning the same
    /// address in both cases.
    /// </summary>
    internal static void* /* unsafe */ cmv(std.fs* _Ptr, uint __unnamed001)
    {
        ata(_Ptr);
        if ((__unnamed001 & 1) != 0)
            delete(_Ptr);
        return _Ptr;
    }

    internal static int /* unsafe */ cmx(std.dt* _Pleft, std.dg* _Right)
    {
        // Subtracts the pointers stored as the first fields and halves the result, which gives a
        // distance in 2-byte steps. For example, a 10-byte gap gives 5.
        return (*(int*)_Pleft - *(int*)_Right) >> 1;
    }

    /// <summary>
    /// Subtracts the first fields and divides by 12, giving a distance in 12-byte elements. For
    /// example, a 36-byte gap gives 3.
    /// </summary>
    internal static int /* unsafe */ cmy(std.dx* _Pleft, std.dk* _Right)
    {
        return (*(int*)_Pleft - *(int*)_Right) / 12;
    }

    /// <summary>
    /// Advances a bit iterator in place: the second int holds the bit index from 0 to 31, and the
    /// first field holds a pointer to a 4-byte word. The method returns the iterator that was
    /// passed in.
    /// </summary>
    internal static std.ea* /* unsafe */ cmz(std.ea* _It)
    {
        // The bit index is read as unsigned, so a negative stored index compares as 31 or more.
        uint _Bit = (uint)*((int*)_It + 1);
        // Bits below 31 simply increment. At bit 31 the index resets to 0 and the word pointer
        // moves forward 4 bytes, so bit 31 of word w steps to bit 0 of word w+1.
        if (_Bit < 31u)
        {
            *((int*)_It + 1) = (int)_Bit + 1;
        }
        else
        {
            *((int*)_It + 1) = 0;
            *(byte**)_It += 4;
        }

        return (_It);
    }

    /// <summary>
    /// Steps a bit iterator back in place. Bit 0 wraps to bit 31 of the previous word, whose
    /// pointer is 4 bytes lower; any other bit index simply decrements.
    /// </summary>
    internal static std.ea* /* unsafe */ cna(std.ea* _It)
    {
        uint _Bit = (uint)*((int*)_It + 1);
        if (_Bit != 0u)
        {
            *((int*)_It + 1) = (int)_Bit - 1;
        }
        else
        {
            *((int*)_It + 1) = 31;
            *(byte**)_It -= 4;
        }

        return (_It);
    }

    /// <summary>
    /// Reports inequality: the iterators differ when either the word pointer or the bit index
    /// differs.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool /* unsafe */ cnb(std.dl* _Left, std.dl* _Right)
    {
        return !(*(int*)_Left == *(int*)_Right && *((int*)_Left + 1) == *((int*)_Right + 1));
    }

    /// <summary>
    /// Returns the byte difference between the stored pointers, since these iterators advance one
    /// byte at a time.
    /// </summary>
    internal static int /* unsafe */ cnd(std.dv* _Left, std.mz* _Right)
    {
        return *(int*)_Left - *(int*)_Right;
    }

    /// <summary>
    /// Gives a distance in 2-byte steps, just as cmx does.
    /// </summary>
    internal static int /* unsafe */ cng(std.dg* _Pleft, std.dg* _Right)
    {
        return (*(int*)_Pleft - *(int*)_Right) >> 1;
    }

    /// <summary>
    /// Gives a distance in 12-byte elements, just as cmy does.
    /// </summary>
    internal static int /* unsafe */ cnh(std.dk* _Pleft, std.dk* _Right)
    {
        return (*(int*)_Pleft - *(int*)_Right) / 12;
    }

    /// <summary>
    /// Performs the same in-place forward bit step as cmz, for std.dl iterators.
    /// </summary>
    internal static std.dl* /* unsafe */ cni(std.dl* _It)
    {
        uint _Bit = (uint)*((int*)_It + 1);
        if (_Bit < 31u)
        {
            *((int*)_It + 1) = (int)_Bit + 1;
        }
        else
        {
            *((int*)_It + 1) = 0;
            *(byte**)_It += 4;
        }

        return (_It);
    }

    /// <summary>
    /// Performs the same in-place backward bit step as cna, for std.dl iterators.
    /// </summary>
    internal static std.dl* /* unsafe */ cnj(std.dl* _It)
    {
        uint _Bit = (uint)*((int*)_It + 1);
        if (_Bit != 0u)
        {
            *((int*)_It + 1) = (int)_Bit - 1;
        }
        else
        {
            *((int*)_It + 1) = 31;
            *(byte**)_It -= 4;
        }

        return (_It);
    }

    /// <summary>
    /// Two bit iterators are equal only when both the word pointer and the bit index match.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool /* unsafe */ cnk(std.dl* _Left, std.dl* _Right)
    {
        return *(int*)_Left == *(int*)_Right && *((int*)_Left + 1) == *((int*)_Right + 1);
    }

    /// <summary>
    /// Returns the byte difference between the stored pointers.
    /// </summary>
    internal static int /* unsafe */ cnl(std.mz* _Left, std.mz* _Right)
    {
        return *(int*)_Left - *(int*)_Right;
    }

    /// <summary>
    /// Has an empty body and ignores both arguments.
    /// </summary>
    internal static void /* unsafe */ cnm(std.dg* __unnamed000, std.dg* __unnamed001)
    {
    }

    internal static void /* unsafe */ cnn(std.dk* __unnamed000, std.dk* __unnamed001)
    {
    }

    /// <summary>
    /// Performs a backward bit step like cnj but returns nothing.
    /// </summary>
    internal static void /* unsafe */ cno(std.dl* _It)
    {
        uint _Bit = (uint)*((int*)_It + 1);
        if (_Bit != 0u)
        {
            *((int*)_It + 1) = (int)_Bit - 1;
        }
        else
        {
            *((int*)_It + 1) = 31;
            *(byte**)_It -= 4;
        }
    }

    /// <summary>
    /// Performs a forward bit step like cni but returns nothing.
    /// </summary>
    internal static void /* unsafe */ cnp(std.dl* _It)
    {
        uint _Bit = (uint)*((int*)_It + 1);
        if (_Bit < 31u)
        {
            *((int*)_It + 1) = (int)_Bit + 1;
        }
        else
        {
            *((int*)_It + 1) = 0;
            *(byte**)_It += 4;
        }
    }

    internal static void /* unsafe */ cnq(std.mz* __unnamed000, std.mz* __unnamed001)
    {
    }

    /// <summary>
    /// Performs the same guarded int copy as clv.
    /// </summary>
    internal static void /* unsafe */ cnr(std.mt* _Al, int* _Ptr, int* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Passes the copy to cpw with a default nonscalar tag.
    /// </summary>
    internal static int* /* unsafe */ cnt(std.eb _First, std.eb _Last, int* _Dest, std.jf* _Al)
    {
        return cpw(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Passes the copy to cpy with a default nonscalar tag.
    /// </summary>
    internal static std.hv* /* unsafe */ cnv(std.ec _First, std.ec _Last, std.hv* _Dest, std.ko* _Al)
    {
        return cpy(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Ignores both arguments and returns a default nonscalar iterator tag.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ dce(std.gz* __unnamed000, std.gz* __unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Swaps two 2-byte elements one byte at a time.
    /// </summary>
    internal static void /* unsafe */ cny(std.gz* _Left, std.gz* _Right)
    {
        // Equal addresses skip the swap entirely.
        if (_Left != _Right)
        {
            byte _Tmp = *(byte*)_Left;
            *(byte*)_Left = *(byte*)_Right;
            *(byte*)_Right = _Tmp;
            _Tmp = *((byte*)_Left + 1);
            *((byte*)_Left + 1) = *((byte*)_Right + 1);
            *((byte*)_Right + 1) = _Tmp;
        }
    }

    /// <summary>
    /// Swaps two ints with no check for equal addresses; with the same pointer the value is left
    /// unchanged.
    /// </summary>
    internal static void /* unsafe */ cnz(int* _Left, int* _Right)
    {
        int _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Ignores both arguments and returns a default nonscalar iterator tag.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ dcf(std.ez* __unnamed000, std.ez* __unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Delegates the swap of two std.ez slots to brx.
    /// </summary>
    internal static void /* unsafe */ coc(std.ez* _Left, std.ez* _Right)
    {
        brx(_Left, _Right);
    }

    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ dcg(std.fs* __unnamed000, std.fs* __unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Delegates the swap of two std.fs slots to cqt.
    /// </summary>
    internal static void /* unsafe */ cof(std.fs* _Left, std.fs* _Right)
    {
        cqt(_Left, _Right);
    }

    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ dcd(std.hp* __unnamed000, std.hp* __unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Swaps two 8-byte elements as pairs of ints, skipping the swap when both pointers are the
    /// same.
    /// </summary>
    internal static void /* unsafe */ coh(std.hp* _Left, std.hp* _Right)
    {
        if (_Left != _Right)
        {
            int _Tmp = *((int*)_Left + 0);
            *((int*)_Left + 0) = *((int*)_Right + 0);
            *((int*)_Right + 0) = _Tmp;
            _Tmp = *((int*)_Left + 1);
            *((int*)_Left + 1) = *((int*)_Right + 1);
            *((int*)_Right + 1) = _Tmp;
        }
    }

    /// <summary>
    /// Copies only the first int from _Right into _Left and returns _Left.
    /// </summary>
    internal static std.nb* /* unsafe */ coi(std.nb* _Left, std.nb* _Right)
    {
        *(int*)_Left = *(int*)_Right;
        return (_Left);
    }

    /// <summary>
    /// Performs the same guarded int copy as clv.
    /// </summary>
    internal static void /* unsafe */ cok(std.mt* _Al, int* _Ptr, int* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies the first int from _Right into _Left and returns _Left.
    /// </summary>
    internal static std.nc* /* unsafe */ col(std.nc* _Left, std.nc* _Right)
    {
        *(int*)_Left = *(int*)_Right;
        return (_Left);
    }

    /// <summary>
    /// Fills a 12-byte result: the first two ints come from the 8-byte element that _Val1's stored
    /// pointer refers to, and the third int is set to 0. _Val2 is never read.
    /// </summary>
    internal static std.ld* /* unsafe */ com(std.ld* _Pair, std.piecewise_construct_t __unnamed000, std.nc* _Val1, std.fl* _Val2)
    {
        std.hp* _First = *(std.hp**)_Val1;
        *((int*)_Pair + 0) = *((int*)_First + 0);
        *((int*)_Pair + 1) = *((int*)_First + 1);
        *((int*)_Pair + 2) = 0;
        return _Pair;
    }

    internal static void /* unsafe */ con(std.mt* _Al, int* _Ptr, int* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies three ints under the same null check and free-on-throw path as cmc.
    /// </summary>
    internal static void /* unsafe */ coo(std.mv* _Al, std.hv* _Ptr, std.hv* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *((int*)_Ptr + 0) = *((int*)_Val + 0);
                *((int*)_Ptr + 1) = *((int*)_Val + 1);
                *((int*)_Ptr + 2) = *((int*)_Val + 2);
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Ignores both arguments and returns a default nonscalar iterator tag.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ cop(std.ds *__unnamed000, std.gz **__unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ cor(std.du *__unnamed000, sbyte **__unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static pipeInfo* /* unsafe */ cot(pipeInfo* _Arg)
    {
        return _Arg;
    }

    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ cov(std.dw *__unnamed000, std.fs **__unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Copies the uints with memmove, just as cms does. The trailing parameters are not read, and
    /// the result is one past the last uint written.
    /// </summary>
    internal static uint* /* unsafe */ cox(uint* _First, uint* _Last, uint* _Dest, std.lk *__unnamed003, uint *__unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        int _Count = (int)(_Last - _First) * sizeof(uint);
        return (uint*)((byte*)memmove(_Dest, _First, (uint)_Count) + _Count);
    }

    /// <summary>
    /// Copies in the opposite direction from coi: the first int of _Left is written into _Right,
    /// and _Right is returned.
    /// </summary>
    internal static std.eb* /* unsafe */ coy(std.cw *_Left, std.eb* _Right)
    {
        *(int*)_Right = *(int*)_Left;
        return _Right;
    }

    /// <summary>
    /// Copies the first int of _Left into _Right and returns _Right.
    /// </summary>
    internal static std.ec* /* unsafe */ coz(std.cx *_Left, std.ec* _Right)
    {
        *(int*)_Right = *(int*)_Left;
        return _Right;
    }

    /// <summary>
    /// Reinterprets the same address as a std.fl pointer without copying.
    /// </summary>
    internal static std.fl* /* unsafe */ cpa(std.nb *_Left)
    {
        return (std.fl*)_Left;
    }

    internal static std.fl* /* unsafe */ cpb(std.nc* _Left)
    {
        return (std.fl*)_Left;
    }

    /// <summary>
    /// Dereferencing returns the pointer stored in the iterator's first field.
    /// </summary>
    internal static std.gz* /* unsafe */ cpc(std.ds* _Pleft)
    {
        return *(std.gz**)_Pleft;
    }

    /// <summary>
    /// Pre-increments the iterator in place by advancing its stored pointer 2 bytes.
    /// </summary>
    internal static std.ds* /* unsafe */ cpd(std.ds* _Pleft)
    {
        *(byte**)_Pleft += 2;
        return _Pleft;
    }

    /// <summary>
    /// Returns the stored sbyte pointer.
    /// </summary>
    internal static sbyte* /* unsafe */ cpe(std.du* _Pleft)
    {
        return *(sbyte**)_Pleft;
    }

    /// <summary>
    /// Advances the stored pointer 1 byte.
    /// </summary>
    internal static std.du* /* unsafe */ cpf(std.du* _Pleft)
    {
        *(byte**)_Pleft += 1;
        return _Pleft;
    }

    /// <summary>
    /// Returns the stored pointer to a 12-byte element.
    /// </summary>
    internal static std.fs* /* unsafe */ cpg(std.dw* _Pleft)
    {
        return *(std.fs**)_Pleft;
    }

    /// <summary>
    /// Advances the stored pointer 12 bytes, one element.
    /// </summary>
    internal static std.dw* /* unsafe */ cph(std.dw* _Pleft)
    {
        *(byte**)_Pleft += 12;
        return _Pleft;
    }

    /// <summary>
    /// Returns the stored pointer, just as cpc does.
    /// </summary>
    internal static std.gz* /* unsafe */ cpi(std.dt* _Pleft)
    {
        return *(std.gz**)_Pleft;
    }

    internal static std.dt* /* unsafe */ cpj(std.dt* _Pleft)
    {
        *(byte**)_Pleft += 2;
        return _Pleft;
    }

    /// <summary>
    /// Returns the stored pointer to a 12-byte element.
    /// </summary>
    internal static std.fs* /* unsafe */ cpk(std.dx* _Pleft)
    {
        return *(std.fs**)_Pleft;
    }

    internal static std.dx* /* unsafe */ cpl(std.dx* _Pleft)
    {
        *(byte**)_Pleft += 12;
        return _Pleft;
    }

    /// <summary>
    /// Returns the stored sbyte pointer.
    /// </summary>
    internal static sbyte* /* unsafe */ cpm(std.dv* _Pleft)
    {
        return *(sbyte**)_Pleft;
    }

    internal static std.dv* /* unsafe */ cpn(std.dv* _Pleft)
    {
        *(byte**)_Pleft += 1;
        return _Pleft;
    }

    /// <summary>
    /// Returns the stored pointer for a 2-byte stride.
    /// </summary>
    internal static std.gz* /* unsafe */ cpo(std.dg* _Pleft)
    {
        return *(std.gz**)_Pleft;
    }

    internal static std.dg* /* unsafe */ cpp(std.dg* _Pleft)
    {
        *(byte**)_Pleft += 2;
        return _Pleft;
    }

    /// <summary>
    /// Returns the stored pointer for a 12-byte stride.
    /// </summary>
    internal static std.fs* /* unsafe */ cpq(std.dk* _Pleft)
    {
        return *(std.fs**)_Pleft;
    }

    internal static std.dk* /* unsafe */ cpr(std.dk* _Pleft)
    {
        *(byte**)_Pleft += 12;
        return _Pleft;
    }

    /// <summary>
    /// Returns the stored sbyte pointer.
    /// </summary>
    internal static sbyte* /* unsafe */ cps(std.mz* _Pleft)
    {
        return *(sbyte**)_Pleft;
    }

    /// <summary>
    /// Advances the stored pointer 1 byte and returns the same iterator.
    /// </summary>
    internal static std.mz* /* unsafe */ cpt(std.mz* _Pleft)
    {
        *(byte**)_Pleft += 1;
        return _Pleft;
    }

    /// <summary>
    /// Performs the same guarded int copy as clv.
    /// </summary>
    internal static void /* unsafe */ cpu(std.mt* _Al, int* _Ptr, int* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Ignores both arguments and returns a default nonscalar iterator tag.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ cpv(std.eb* __unnamed000, int** __unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static std._Nonscalar_ptr_iterator_tag /* unsafe */ cpx(std.ec* __unnamed000, std.hv** __unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Copies a 2-byte element one byte at a time into _Ptr, and frees _Ptr if the copy throws.
    /// </summary>
    internal static void /* unsafe */ cpz(std.jb* _Al, std.gz* _Ptr, std.gz* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *(byte*)_Ptr = *(byte*)_Val;
                *((byte*)_Ptr + 1) = *((byte*)_Val + 1);
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Constructs a 24-byte slot from _Val. The code first zeroes the ints at int offsets 4 and 5,
    /// which are bytes 16 to 23, then calls asd with false and 0, and then calls arx with the
    /// source.
    /// </summary>
    internal static void /* unsafe */ cqb(std.ls* _Al, std.ez* _Ptr, std.ez* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *((int*)_Ptr + 4) = 0;
                *((int*)_Ptr + 5) = 0;
                asd(_Ptr, false, 0u);
                arx(_Ptr, _Val);
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Casts the allocator to std.hg* and passes the construction to cry.
    /// </summary>
    internal static void /* unsafe */ cqc(std.ls* _Al, std.ez* _Ptr, std.ez* _Val)
    {
        cry((std.hg*)_Al, _Ptr, _Val);
    }

    /// <summary>
    /// Constructs a 12-byte slot by calling dbr, with the same null check and free-on-throw path as
    /// clv.
    /// </summary>
    internal static void /* unsafe */ cqd(std.jt* _Al, std.fs* _Ptr, std.fs* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                dbr(_Ptr, _Val);
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Works like cqd but calls anc instead of dbr.
    /// </summary>
    internal static void /* unsafe */ cqe(std.jt* _Al, std.fs* _Ptr, std.fs* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                anc(_Ptr, _Val);
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Delegates the swap to cqt, just as cof does.
    /// </summary>
    internal static void /* unsafe */ cqf(std.fs* _Left, std.fs* _Right)
    {
        cqt(_Left, _Right);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static std.hp* /* unsafe */ cqh(std.hp* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Builds the same 12-byte result as com. The final two tag arguments and _Val2 are not read.
    /// </summary>
    internal static std.ld* /* unsafe */ cqi(std.ld* _Pair, std.nc* _Val1, std.fl* _Val2, std.ee __unnamed002, std.ed __unnamed003)
    {
        std.hp* _First = *(std.hp**)_Val1;
        *((int*)_Pair + 0) = *((int*)_First + 0);
        *((int*)_Pair + 1) = *((int*)_First + 1);
        *((int*)_Pair + 2) = 0;
        return _Pair;
    }

    /// <summary>
    /// Performs the same guarded int copy as clv.
    /// </summary>
    internal static void /* unsafe */ cqj(std.mt* _Al, int* _Ptr, int* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies three ints under the same guard as cmc.
    /// </summary>
    internal static void /* unsafe */ cqk(std.mv* _Al, std.hv* _Ptr, std.hv* _Val)
    {
        bool _Ok = false;

        try
        {
            if (_Ptr != null)
            {
                *((int*)_Ptr + 0) = *((int*)_Val + 0);
                *((int*)_Ptr + 1) = *((int*)_Val + 1);
                *((int*)_Ptr + 2) = *((int*)_Val + 2);
            }

            _Ok = true;
        }
        finally
        {
            if (!_Ok)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Has an empty body and takes no action on _Ptr.
    /// </summary>
    internal static void /* unsafe */ cqn(std.il* _Al, sbyte* _Ptr)
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static std.gz* /* unsafe */ cqq(std.gz* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static sbyte* /* unsafe */ cqr(sbyte* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static std.fs* /* unsafe */ cqs(std.fs* _Ptr)
    {
        return _Ptr;
    }
}
