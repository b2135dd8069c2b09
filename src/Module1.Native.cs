internal unsafe partial class Module1
{
    [global::System.Runtime.InteropServices.DllImport("WinSparkle.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void win_sparkle_set_appcast_url(string url);

    [global::System.Runtime.InteropServices.DllImport("WinSparkle.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void win_sparkle_init();

    [global::System.Runtime.InteropServices.DllImport("WinSparkle.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void win_sparkle_check_update_with_ui();

    [global::System.Runtime.InteropServices.DllImport("WinSparkle.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void win_sparkle_cleanup();

    /// <summary>
    /// Exchanges two 24-byte records.
    /// </summary>
    internal static void /* unsafe */ brx(std.ez* _Left, std.ez* _Right)
    {
        std.ez _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Exchanges two 12-byte records.
    /// </summary>
    internal static void /* unsafe */ cqt(std.fs* _Left, std.fs* _Right)
    {
        std.fs _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Tidies a string record: the text lies in its first 16 bytes, or in the heap block its first
    /// pointer holds once the capacity at +20 is 16 or more. A built record frees that block; then
    /// the capacity is 15, the size at +16 is _Newsize and a 0 byte ends the text.
    /// </summary>
    internal static void /* unsafe */ asd(std.ez* _Ptr, bool _Built, uint _Newsize)
    {
        if (_Built && 16 <= *((int*)_Ptr + 5))
            delete(*(void**)_Ptr);
        *((int*)_Ptr + 5) = 15;
        *((int*)_Ptr + 4) = (int)_Newsize;
        *((byte*)_Ptr + _Newsize) = 0;
    }

    /// <summary>
    /// Moves the contents of _Src into the empty record _Dest and leaves _Src empty.
    /// </summary>
    internal static void /* unsafe */ arx(std.ez* _Dest, std.ez* _Src)
    {
        *_Dest = *_Src;
        asd(_Src, false, 0u);
    }

    internal static void /* unsafe */ cry(std.hg* _Al, std.ez* _Ptr, std.ez* _Val)
    {
        cqb((std.ls*)_Al, _Ptr, _Val);
    }

    /// <summary>
    /// Frees the block that a 12-byte record's first pointer holds and zeroes its three fields.
    /// </summary>
    internal static void /* unsafe */ ata(std.fs* _Ptr)
    {
        delete(*(void**)_Ptr);
        *((int*)_Ptr + 0) = 0;
        *((int*)_Ptr + 1) = 0;
        *((int*)_Ptr + 2) = 0;
    }

    internal static void /* unsafe */ dbr(std.fs* _Ptr, std.fs* _Val)
    {
        *_Ptr = *_Val;
        *_Val = new std.fs();
    }

    internal static void /* unsafe */ anc(std.fs* _Ptr, std.fs* _Val)
    {
        *_Ptr = *_Val;
    }

    internal static std.ez* /* unsafe */ coa(std.ez* _First, std.ez* _Last, std.ez* _Dest, std.ls* _Al, std.ez* __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        for (; _First != _Last; ++_First, ++_Dest)
            cqb(_Al, _Dest, _First);
        return _Dest;
    }

    internal static std.ez* /* unsafe */ cob(std.ez* _First, std.ez* _Last, std.ez* _Dest, std.ls* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; _First != _Last; ++_First, ++_Dest)
            cqc(_Al, _Dest, _First);
        return _Dest;
    }

    internal static std.fs* /* unsafe */ cod(std.fs* _First, std.fs* _Last, std.fs* _Dest, std.jt* _Al, std.fs* __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        for (; _First != _Last; ++_First, ++_Dest)
            cqd(_Al, _Dest, _First);
        return _Dest;
    }

    internal static std.fs* /* unsafe */ coe(std.fs* _First, std.fs* _Last, std.fs* _Dest, std.jt* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; _First != _Last; ++_First, ++_Dest)
            cqe(_Al, _Dest, _First);
        return _Dest;
    }

    internal static std.hp* /* unsafe */ cog(std.hp* _First, std.hp* _Last, std.hp* _Dest, std.kb* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; _First != _Last; ++_First, ++_Dest)
            *_Dest = *_First;
        return _Dest;
    }

    internal static std.gz* /* unsafe */ coq(std.ds _First, std.ds _Last, std.gz* _Dest, std.jb* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; cpc(&_First) != cpc(&_Last); cpd(&_First), ++_Dest)
            cpz(_Al, _Dest, cpc(&_First));
        return _Dest;
    }

    internal static sbyte* /* unsafe */ cos(std.du _First, std.du _Last, sbyte* _Dest, std.il* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; cpe(&_First) != cpe(&_Last); cpf(&_First), ++_Dest)
            *_Dest = *cpe(&_First);
        return _Dest;
    }

    internal static std.fs* /* unsafe */ cow(std.dw _First, std.dw _Last, std.fs* _Dest, std.jt* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; cpg(&_First) != cpg(&_Last); cph(&_First), ++_Dest)
            cqe(_Al, _Dest, cpg(&_First));
        return _Dest;
    }

    internal static int* /* unsafe */ cpw(std.eb _First, std.eb _Last, int* _Dest, std.jf* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; _First._Ptr != _Last._Ptr; ++_First._Ptr, ++_Dest)
            *_Dest = *_First._Ptr;
        return _Dest;
    }

    internal static std.hv* /* unsafe */ cpy(std.ec _First, std.ec _Last, std.hv* _Dest, std.ko* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; _First._Ptr != _Last._Ptr; ++_First._Ptr, ++_Dest)
            *_Dest = *_First._Ptr;
        return _Dest;
    }
}
