using System;
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// Set by the -z option: VarResize then fills the preferred values at +64 with 0 instead of 1,
    /// so variables are decided false first.
    /// </summary>
    public static bool InitDecTo0;

    public static unsafe void LocaleImplIncref(int impl) { *((int*)(impl + 4)) = *((int*)(impl + 4)) + 1; }

    /// <summary>
    /// ostream put under a sentry: the tie is flushed first, and a stream that is not good or a
    /// failed write sets bit 4.
    /// </summary>
    public static unsafe std.f* StreamPut(std.f* _Ostr, sbyte _Ch)
    {
        std.ai* buffer = IosRdbuf((std.ah*)_Ostr);
        std.af* sentry = (std.af*)@new(8u);
        SentryBaseInit(sentry, buffer);
        if (buffer != null) StreamBufLock(buffer);
        std.f* tie = IosTie((std.ah*)_Ostr);
        if (IosGood((std.ios_base*)_Ostr) && tie != null && tie != _Ostr) StreamFlush(tie);
        *((byte*)sentry) = (byte)(IosGood((std.ios_base*)_Ostr) ? 1 : 0);
        if (!SentryBaseOk(sentry) || StreamBufPutChar(buffer, _Ch) == EndOfFile()) IosSetState((std.ah*)_Ostr, 4, false);
        if (buffer != null) StreamBufUnlock(buffer);
        delete(sentry);
        return _Ostr;
    }

    /// <summary>
    /// ostream flush: syncs the stream buffer, and a failed sync sets bit 4.
    /// </summary>
    public static unsafe std.f* StreamFlush(std.f* _Ostr) { std.ai* buffer = IosRdbuf((std.ah*)_Ostr); if (buffer != null && StreamBufSync(buffer) == -1) IosSetState((std.ah*)_Ostr, 4, false); return _Ostr; }

    /// <summary>
    /// Writes one char, padded on the left with the fill at +48 up to the width at +20, which is
    /// then reset to 0.
    /// </summary>
    public static unsafe std.f* WriteChar(std.f* _Ostr, sbyte _Ch)
    {
        for (int pad = IosWidth((std.ios_base*)_Ostr) - 1; pad > 0; pad--) StreamPut(_Ostr, IosFill((std.ah*)_Ostr));
        StreamPut(_Ostr, _Ch);
        IosWidth((std.ios_base*)_Ostr, 0);
        return _Ostr;
    }

    /// <summary>
    /// Assigns _Count chars of _Right from _Roff (fewer when the string ends first). An _Roff past
    /// the end is a range error.
    /// </summary>
    public static unsafe std.b* StringAssign(std.b* self, std.b* _Right, uint _Roff, uint _Count)
    {
        uint size = StringSize(_Right);
        if (size < _Roff) StringRangeError((std._String_base*)self);
        return StringAssign(self, StringCStr(_Right) + _Roff, Math.Min(_Count, size - _Roff));
    }

    /// <summary>
    /// Assigns _Count chars from _Ptr. Up to capacity 15 the text stays inline at +4; above it a
    /// heap buffer of capacity (_Count | 15) takes its place, and _Ptr may lie inside the old text.
    /// </summary>
    public static unsafe std.b* StringAssign(std.b* self, sbyte* _Ptr, uint _Count)
    {
        if (StringMaxSize(self) < _Count) StringLengthError((std._String_base*)self);
        uint capacity = (uint)(*((int*)((int)self + 24)));
        if (capacity < _Count)
        {
            uint grown = _Count | 15u;
            sbyte* memory = CharAllocate((std.ae*)self, grown + 1u, null);
            memmove(memory, _Ptr, _Count);
            if (16u <= capacity) delete((void*)(*((int*)((int)self + 4))));
            *((int*)((int)self + 4)) = (int)memory;
            *((int*)((int)self + 24)) = (int)grown;
        }
        else memmove(StringData(self), _Ptr, _Count);
        *((int*)((int)self + 20)) = (int)_Count;
        *(StringData(self) + _Count) = 0;
        return self;
    }

    static void VectorTooLong() { throw new InvalidOperationException("vector<T> too long"); }

    public static unsafe void acl(std.aj* self) { VectorTooLong(); }

    public static unsafe void agk(std.p* self) { VectorTooLong(); }

    public static unsafe void anz(std.cu* self) { VectorTooLong(); }

    public static unsafe void aos(std.cx* self) { VectorTooLong(); }

    public static unsafe void aky(std.an* self) { VectorTooLong(); }

    public static unsafe void akr(std.ap* self) { VectorTooLong(); }

    public static unsafe void aqz(std.cs* self) { VectorTooLong(); }

    public static unsafe void axb(std.ax* self) { VectorTooLong(); }

    public static unsafe void bcf(std.ef* self) { VectorTooLong(); }

    public static unsafe void aus(std.dr* self) { VectorTooLong(); }

    public static unsafe void bby(std.al* self) { VectorTooLong(); }

    public static unsafe void aii(int* _First, uint _Count, int* _Val, std.bb* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) Construct(_First, _Val); }

    public static unsafe void aii(uint* _First, uint _Count, uint* _Val, std.k* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) Construct(_First, _Val); }

    public static unsafe void aii(bool* _First, uint _Count, bool* _Val, std.cb* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) Construct(_First, _Val); }

    public static unsafe void aii(sbyte* _First, uint _Count, sbyte* _Val, std.ae* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) Construct(_First, _Val); }

    public static unsafe void aii(std.p* _First, uint _Count, std.p* _Val, std.ca* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) Construct(_First, _Val); }

    public static unsafe void aii(std.cu* _First, uint _Count, std.cu* _Val, std.ct* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) Construct(_First, _Val); }

    public static unsafe void aii(PB_CONSTRAINT* _First, uint _Count, PB_CONSTRAINT* _Val, std.cv* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) Construct(_First, _Val); }

    /// <summary>
    /// Records with no Construct helper of their own are plain data and are copied byte for byte.
    /// </summary>
    public static unsafe void aii(PB_ENTRY_CONSTRAINT* _First, uint _Count, PB_ENTRY_CONSTRAINT* _Val, std.db* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) memmove(_First, _Val, 12u); }

    public static unsafe void aii(PB_VAR_IDX* _First, uint _Count, PB_VAR_IDX* _Val, std.cz* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) memmove(_First, _Val, 8u); }

    public static unsafe void aii(LNODE* _First, uint _Count, LNODE* _Val, std.dp* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) memmove(_First, _Val, 8u); }

    public static unsafe void aii(VARPOL* _First, uint _Count, VARPOL* _Val, std.aw* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { for (; _Count > 0u; _Count--, _First++) memmove(_First, _Val, 16u); }

    /// <summary>
    /// Copies the plain records from the address _First holds up to the one _Last holds to _Dest,
    /// and returns the address just past the copy.
    /// </summary>
    static unsafe int CopyRecords(int _First, int _Last, void* _Dest) { memmove(_Dest, (void*)_First, (uint)(_Last - _First)); return (int)_Dest + (_Last - _First); }

    public static unsafe uint* UninitializedCopy(std.g _First, std.g _Last, uint* _Dest, std.k* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { return (uint*)CopyRecords(*((int*)&_First), *((int*)&_Last), _Dest); }

    public static unsafe int* UninitializedCopy(std.bi _First, std.bi _Last, int* _Dest, std.bb* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { return (int*)CopyRecords(*((int*)&_First), *((int*)&_Last), _Dest); }

    public static unsafe PB_ENTRY_CONSTRAINT* UninitializedCopy(std.dc _First, std.dc _Last, PB_ENTRY_CONSTRAINT* _Dest, std.db* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { return (PB_ENTRY_CONSTRAINT*)CopyRecords(*((int*)&_First), *((int*)&_Last), _Dest); }

    public static unsafe PB_VAR_IDX* UninitializedCopy(std.dd _First, std.dd _Last, PB_VAR_IDX* _Dest, std.cz* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) { return (PB_VAR_IDX*)CopyRecords(*((int*)&_First), *((int*)&_Last), _Dest); }

    public static unsafe int* CopyRange(std.bi _First, std.bi _Last, int* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) { return (int*)CopyRecords(*((int*)&_First), *((int*)&_Last), _Dest); }

    public static unsafe PB_ENTRY_CONSTRAINT* CopyRange(std.dc _First, std.dc _Last, PB_ENTRY_CONSTRAINT* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) { return (PB_ENTRY_CONSTRAINT*)CopyRecords(*((int*)&_First), *((int*)&_Last), _Dest); }

    public static unsafe PB_VAR_IDX* CopyRange(std.dd _First, std.dd _Last, PB_VAR_IDX* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) { return (PB_VAR_IDX*)CopyRecords(*((int*)&_First), *((int*)&_Last), _Dest); }

    /// <summary>
    /// Sets the size of a vector of elementSize-byte records. The storage grows by half again, or
    /// to _Newsize when that is more, so growing by one is cheap; the records move as bytes, and
    /// the slots from the old size to the new one are zeroed, which makes vector slots empty.
    /// Shrinking keeps the storage.
    /// </summary>
    static unsafe void ResizeStorage(void* self, uint _Newsize, uint elementSize)
    {
        int first = *((int*)((int)self + 4));
        uint size = first == 0 ? 0u : (uint)(*((int*)((int)self + 8)) - first) / elementSize;
        uint capacity = first == 0 ? 0u : (uint)(*((int*)((int)self + 12)) - first) / elementSize;
        if (capacity < _Newsize)
        {
            uint grown = Math.Max(capacity + capacity / 2u, _Newsize);
            int memory = (int)@new(grown * elementSize);
            if (first != 0) { memmove((void*)memory, (void*)first, size * elementSize); delete((void*)first); }
            first = memory;
            *((int*)((int)self + 4)) = memory; *((int*)((int)self + 12)) = memory + (int)(grown * elementSize);
        }
        if (size < _Newsize) new Span<byte>((void*)(first + (int)(size * elementSize)), (int)((_Newsize - size) * elementSize)).Clear();
        *((int*)((int)self + 8)) = first + (int)(_Newsize * elementSize);
    }

    public static unsafe void IntVectorResize(std.p* self, uint _Newsize, int _Val) { uint size = IntVectorSize(self); ResizeStorage(self, _Newsize, 4u); if (size < _Newsize) IntVectorFill(self, IntVectorAt(self, size), _Newsize - size, &_Val); }

    public static unsafe void CharVectorResize(std.al* self, uint _Newsize, sbyte _Val) { uint size = CharVectorSize(self); ResizeStorage(self, _Newsize, 1u); if (size < _Newsize) CharVectorFill(self, CharVectorAt(self, size), _Newsize - size, &_Val); }

    public static unsafe void UIntVectorResize(std.aj* self, uint _Newsize, uint _Val) { uint size = UIntVectorSize(self); ResizeStorage(self, _Newsize, 4u); if (size < _Newsize) UIntVectorFill(self, UIntVectorAt(self, size), _Newsize - size, &_Val); }

    public static unsafe void BoolVectorResize(std.an* self, uint _Newsize, bool _Val) { uint size = BoolVectorSize(self); ResizeStorage(self, _Newsize, 1u); if (size < _Newsize) BoolVectorFill(self, BoolVectorAt(self, size), _Newsize - size, &_Val); }

    /// <summary>
    /// The inner vectors past a smaller size are freed first; new ones are empty.
    /// </summary>
    public static unsafe void IntVectorVectorResize(std.ap* self, uint _Newsize) { uint size = IntVectorVectorSize(self); if (_Newsize < size) DestroyRange(IntVectorVectorAt(self, _Newsize), IntVectorVectorAt(self, size), (std.ca*)self, default(std._Nonscalar_ptr_iterator_tag)); ResizeStorage(self, _Newsize, 16u); }

    public static unsafe void VarIdxListResize(std.ef* self, uint _Newsize) { uint size = VarIdxListSize(self); if (_Newsize < size) DestroyRange(VarIdxListAt(self, _Newsize), VarIdxListAt(self, size), (std.ct*)self, default(std._Nonscalar_ptr_iterator_tag)); ResizeStorage(self, _Newsize, 16u); }

    public static unsafe void ConstraintVectorResize(std.dr* self, uint _Newsize) { uint size = ConstraintVectorSize(self); if (_Newsize < size) DestroyRange(ConstraintVectorAt(self, _Newsize), ConstraintVectorAt(self, size), (std.cv*)self, default(std._Nonscalar_ptr_iterator_tag)); ResizeStorage(self, _Newsize, 72u); }

    /// <summary>
    /// Assignment: self takes the size and the records of _Right.
    /// </summary>
    static unsafe void AssignStorage(void* self, void* _Right, uint elementSize)
    {
        if (self == _Right) return;
        int first = *((int*)((int)_Right + 4));
        uint size = first == 0 ? 0u : (uint)(*((int*)((int)_Right + 8)) - first) / elementSize;
        ResizeStorage(self, size, elementSize);
        if (size != 0u) memmove((void*)(*((int*)((int)self + 4))), (void*)first, size * elementSize);
    }

    public static unsafe std.p* IntVectorAssign(std.p* self, std.p* _Right) { AssignStorage(self, _Right, 4u); return self; }

    public static unsafe std.cx* EntryVectorAssign(std.cx* self, std.cx* _Right) { AssignStorage(self, _Right, 12u); return self; }

    public static unsafe std.cu* VarIdxVectorAssign(std.cu* self, std.cu* _Right) { AssignStorage(self, _Right, 8u); return self; }

    public static unsafe std.p* IntVectorInit(std.p* self, std.p* _Right) { IntVectorInit(self); return IntVectorAssign(self, _Right); }

    public static unsafe std.cu* VarIdxVectorInit(std.cu* self, std.cu* _Right) { VarIdxVectorInit(self); return VarIdxVectorAssign(self, _Right); }

    /// <summary>
    /// Copy constructor: the two vectors start empty, then ConstraintCopy fills every field.
    /// </summary>
    public static unsafe PB_CONSTRAINT* ConstraintInit(PB_CONSTRAINT* self, PB_CONSTRAINT* _Right) { IntVectorInit((std.p*)((int)self + 40)); EntryVectorInit((std.cx*)((int)self + 56)); return ConstraintCopy(self, _Right); }

    public static unsafe void ConstraintRelease(PB_CONSTRAINT* self) { IntVectorTidy((std.p*)((int)self + 40)); EntryVectorTidy((std.cx*)((int)self + 56)); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorEquals(std.p* _Left, std.p* _Right)
    {
        uint size = IntVectorSize(_Left);
        if (size != IntVectorSize(_Right)) return false;
        for (uint i = 0u; i < size; i++) if (*IntVectorAt(_Left, i) != *IntVectorAt(_Right, i)) return false;
        return true;
    }

    /// <summary>
    /// Steps to the next node in order: the leftmost node of the right subtree, or else the first
    /// ancestor reached from a left child. The header (sentinel) stays where it is.
    /// </summary>
    public static unsafe void MapConstIterIncrement(std.n.const_iterator* self)
    {
        std.bc._Node* node = MapConstIterNode(self);
        if (*MapNodeIsNil(node) != 0) return;
        if (*MapNodeIsNil(*MapNodeRight(node)) == 0)
        {
            node = *MapNodeRight(node);
            while (*MapNodeIsNil(*MapNodeLeft(node)) == 0) node = *MapNodeLeft(node);
        }
        else
        {
            std.bc._Node* parent;
            while (*MapNodeIsNil(parent = *MapNodeParent(node)) == 0 && node == *MapNodeRight(parent)) node = parent;
            node = parent;
        }
        *((int*)self) = (int)node;
    }

    /// <summary>
    /// Steps to the previous node in order. From the header (end) it goes to the rightmost node.
    /// </summary>
    public static unsafe void MapConstIterDecrement(std.n.const_iterator* self)
    {
        std.bc._Node* node = MapConstIterNode(self);
        if (*MapNodeIsNil(node) != 0) node = *MapNodeRight(node);
        else if (*MapNodeIsNil(*MapNodeLeft(node)) == 0)
        {
            node = *MapNodeLeft(node);
            while (*MapNodeIsNil(*MapNodeRight(node)) == 0) node = *MapNodeRight(node);
        }
        else
        {
            std.bc._Node* parent;
            while (*MapNodeIsNil(parent = *MapNodeParent(node)) == 0 && node == *MapNodeLeft(parent)) node = parent;
            if (*MapNodeIsNil(node) == 0) node = parent;
        }
        *((int*)self) = (int)node;
    }

    /// <summary>
    /// The first node whose key does not come before _Keyval in MapCompareGreater's order, or the
    /// header when there is none.
    /// </summary>
    public static unsafe std.bc._Node* MapLowerBoundNode(std.n* self, uint* _Keyval)
    {
        std.bc._Node* where = (std.bc._Node*)(*((int*)((int)self + 4)));
        std.bc._Node* node = *MapRoot(self);
        while (*MapNodeIsNil(node) == 0)
        {
            if (MapCompareGreater((std.ar*)self, MapNodeKey(node), _Keyval)) node = *MapNodeRight(node);
            else { where = node; node = *MapNodeLeft(node); }
        }
        return where;
    }

    /// <summary>
    /// The node holding _Keyval, or the header when no node does.
    /// </summary>
    public static unsafe std.bc._Node* MapFindNode(std.n* self, uint* _Keyval)
    {
        std.bc._Node* where = MapLowerBoundNode(self, _Keyval);
        std.bc._Node* header = (std.bc._Node*)(*((int*)((int)self + 4)));
        return where == header || MapCompareGreater((std.ar*)self, _Keyval, MapNodeKey(where)) ? header : where;
    }

    public static unsafe void MapDistance(std.n.iterator _First, std.n.iterator _Last, uint* _Off, std.bidirectional_iterator_tag __unnamed003) { while (*((int*)&_First) != *((int*)&_Last)) { MapConstIterIncrement((std.n.const_iterator*)&_First); *_Off = *_Off + 1u; } }

    /// <summary>
    /// Builds the numpunct facet in memory: reference count at +4, then NumpunctInit with the
    /// "C" locale's information.
    /// </summary>
    public static unsafe std.ag* NumpunctCreate(void* memory, uint _Refs)
    {
        std.ag* facet = (std.ag*)memory;
        *((int*)((int)facet + 4)) = (int)_Refs;
        sbyte* name = (sbyte*)@new(2u); *name = 67;
        std._Locinfo* info = LocinfoCreate((std._Locinfo*)@new(8u), name);
        NumpunctInit(facet, info);
        LocinfoDestroy(info);
        delete(info); delete(name);
        return facet;
    }
}
