/*
 * Reads and writes native objects through fixed byte offsets from 32-bit addresses, and declares
 * the runtime entry points it needs for length, copying, allocation, locking, locale, exception,
 * file and clock work. Most helpers treat an object as three addresses at +4, +8 and +12 (start,
 * used end, capacity end), and each container keeps one element size (1, 4, 8, 12, 16, 36 or 72
 * bytes) that its size, capacity, indexing, iterator step, allocation and max-size code all share.
 * Where elements own buffers of their own (vectors of vectors, VarIdx lists, constraint records,
 * tree nodes), release helpers free each element's buffer before the block that holds them.
 * Constraint helpers walk 72-byte records through the array address at +20 and the count at +32,
 * and set +52 to each record before working on it. Memory comes from @new and goes back through
 * delete, while CopyString uses Malloc, which pairs with Free.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Reflection;

internal partial class Module
{
    /// <summary>
    /// PreserveSig asks that each of these signatures be kept exactly as declared, and
    /// SuppressUnmanagedCodeSecurity skips the security stack walk on each call. The helpers
    /// further down reach byte counting, copying, allocation, locking, locale lookup and clock
    /// reads only through these declarations.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial uint strlen(sbyte* p0);

    /// <summary>
    /// CharMove goes through memmove, which is defined for overlapping source and destination, so
    /// bytes can be shifted within a single buffer as well as between two.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void* memmove(void* p0, void* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void LockitDestroy(std._Lockit* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe partial std._Lockit* LockitCreate(std._Lockit* p0, int p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void delete(void* p0);

    /// <summary>
    /// Of the helpers shown, only NumpunctTidy calls Free, on the three text fields of its object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void Free(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void IosClear(std.ios_base* p0, int p1, bool p2);

    /// <summary>
    /// MutexLock and MutexUnlock are reached through StreamBufLock and StreamBufUnlock, which both
    /// pass the mutex at +4 of the same object, so each lock needs a matching unlock on that
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void MutexLock(std._Mutex* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void MutexUnlock(std._Mutex* p0);

    /// <summary>
    /// Byte-count allocation behind every Allocate, Buy and typed allocator helper. Callers work
    /// out the byte count themselves from element size and count, e.g. IntAllocate asks for _Count
    /// &lt;&lt; 2 bytes and MapNodeAllocate for _Count * 36.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void* @new(uint p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void LocinfoDestroy(std._Locinfo* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe partial std._Locinfo* LocinfoCreate(std._Locinfo* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void __CxxUnregisterExceptionObject(void* p0, int p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial int __CxxRegisterExceptionObject(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static partial int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial int __CxxDetectRethrow(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static partial bool UncaughtException();

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void StringLengthError(std._String_base* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void FacetRegister(std.locale.facet* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe partial bad_cast* BadCastCreate(bad_cast* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial std.locale.facet* LocaleGetFacet(std.locale* p0, uint p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void ExceptionDestroy(exception* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static partial void exit(int p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static partial int rand();

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static partial double floor(double p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void StringRangeError(std._String_base* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void* memchr(void* p0, int p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial lconv* localeconv();

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static partial _Cvtvec _Getcvt();

    /// <summary>
    /// CopyString allocates its copies with Malloc, so those blocks pair with Free rather than with
    /// the one-argument delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial void* Malloc(uint p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe partial exception* ExceptionCreate(exception* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe partial exception* ExceptionCreate(exception* p0, exception* p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial uint strcspn(sbyte* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial int fclose(_iobuf* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial _iobuf* fopen(sbyte* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial sbyte* strcat(sbyte* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial double atof(sbyte* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial int atoi(sbyte* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial int strcmp(sbyte* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe partial int time(int* p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static partial void srand(uint p0);

    /// <summary>
    /// TimerMeasure rounds each clock() reading down to a multiple of 1000 before storing it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static partial int clock();

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static partial double ceil(double p0);

    [MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static partial uint _mainCRTStartup();

    /// <summary>
    /// Placement form: allocates nothing, ignores the size and hands back _Where unchanged, so
    /// construction happens in memory the caller already owns.
    /// </summary>
    public static unsafe void* @new(uint __unnamed000, void* _Where) { return (_Where); }

    /// <summary>
    /// Placement delete matching the overload above. It frees nothing, so the Construct helpers can
    /// call it after a failed construction without releasing the caller's storage.
    /// </summary>
    public static unsafe void delete(void* __unnamed000, void* __unnamed001) { }

    public static unsafe void CharAssign(sbyte* _Left, sbyte* _Right) { *_Left = *_Right; }

    /// <summary>
    /// The count stops at the first zero byte, and that terminator is not included.
    /// </summary>
    public static unsafe uint CharLength(sbyte* _First) { return strlen(_First); }

    /// <summary>
    /// The result is _First1, the destination. Because memmove is used, the ranges may overlap.
    /// </summary>
    public static unsafe sbyte* CharMove(sbyte* _First1, sbyte* _First2, uint _Count) { return ((sbyte*)memmove(_First1, _First2, _Count)); }

    /// <summary>
    /// The byte is read as unsigned before widening, so a stored 0xFF yields 255 rather than -1.
    /// This keeps every character value apart from the -1 that EndOfFile returns.
    /// </summary>
    public static unsafe int CharToInt(sbyte* _Ch) { return ((int)((byte)(*_Ch))); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntEquals(int* _Left, int* _Right) { return *_Left == *_Right; }

    /// <summary>
    /// The value -1 lies outside the 0 to 255 range that CharToInt can produce.
    /// </summary>
    public static int EndOfFile() { return (-1); }

    /// <summary>
    /// Like the other allocator, Val and Parser or Timer initializers in this class, this writes
    /// nothing and returns self unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.a* AllocatorInit(std.a* self, std.a* __unnamed000) { return self; }

    /// <summary>
    /// The message text lives in the object at byte offset 12 and is read through StringCStr, so
    /// the result points into the object itself and is valid only while the object is.
    /// </summary>
    public static unsafe sbyte* LogicErrorWhat(std.logic_error* self) { return (StringCStr((std.b*)((int)self + 12))); }

    /// <summary>
    /// Same layout as LogicErrorWhat: the message text sits at +12 and is returned by StringCStr.
    /// </summary>
    public static unsafe sbyte* RuntimeErrorWhat(std.runtime_error* self) { return (StringCStr((std.b*)((int)self + 12))); }

    /// <summary>
    /// Takes over the single word held by _Right and sets _Right's copy to 0, so afterwards only
    /// self holds that value.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std._Timevec* TimevecInit(std._Timevec* self, std._Timevec* _Right) { *((int*)self) = *((int*)_Right); *((int*)_Right) = 0; return self; }

    /// <summary>
    /// The same transfer applied to an existing object. Whatever word self held before is
    /// overwritten here without being passed anywhere for release.
    /// </summary>
    public static unsafe std._Timevec* TimevecAssign(std._Timevec* self, std._Timevec* _Right) { *((int*)self) = *((int*)_Right); *((int*)_Right) = 0; return (self); }

    /// <summary>
    /// The id is a single word, and _Val is stored into it as an int.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.locale.id* LocaleIdInit(std.locale.id* self, uint _Val) { *((int*)self) = ((int)_Val); return self; }

    /// <summary>
    /// The impl pointer is shared rather than copied, and LocaleImplIncref runs on it after the store.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.locale* LocaleCopy(std.locale* self, std.locale* _Right) { int impl = *((int*)_Right); *((int*)self) = impl; LocaleImplIncref(impl); return self; }

    /// <summary>
    /// The state word lives at +4. IosGood, IosFail, IosSetState and IosClearState all read or
    /// write this same field.
    /// </summary>
    public static unsafe int IosState(std.ios_base* self) { return (*((int*)((int)self + 4))); }

    /// <summary>
    /// True only when no bit of the state word is set at all.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IosGood(std.ios_base* self) { return *((int*)((int)self + 4)) == 0; }

    /// <summary>
    /// Only the bits with values 2 and 4 count, through mask 6. Example: state 1 gives 1 &amp; 6 =
    /// 0, so false; state 3 gives 3 &amp; 6 = 2, so true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IosFail(std.ios_base* self) { return (*((int*)((int)self + 4)) & 6) != 0; }

    /// <summary>
    /// Precision is the word at +16. The width used by both IosWidth overloads is the word after
    /// it, at +20.
    /// </summary>
    public static unsafe int IosPrecision(std.ios_base* self) { return (*((int*)((int)self + 16))); }

    public static unsafe int IosWidth(std.ios_base* self) { return (*((int*)((int)self + 20))); }

    /// <summary>
    /// Returns the width that was in place before the store, so a caller can restore it later.
    /// Example: width 8 replaced by 0 returns 8.
    /// </summary>
    public static unsafe int IosWidth(std.ios_base* self, int _Newwidth) { int oldWidth = *((int*)((int)self + 20)); *((int*)((int)self + 20)) = _Newwidth; return oldWidth; }

    /// <summary>
    /// StreamPut then StreamFlush run on the same stream, and the stream is returned for chaining.
    /// </summary>
    public static unsafe std.f* WriteEndLine(std.f* _Ostr) { StreamPut(_Ostr, 10); StreamFlush(_Ostr); return _Ostr; }

    /// <summary>
    /// DecideMAdd, DecideMBegin and DecideMEnd have empty bodies, and DecideMNext always returns
    /// -1, so a loop that stops on -1 ends at once.
    /// </summary>
    public static unsafe void DecideMAdd(Decide_M* self, int @var, int sign) { }

    public static unsafe int DecideMNext(Decide_M* self) { return (-1); }

    public static unsafe void DecideMBegin(Decide_M* self) { }

    public static unsafe void DecideMEnd(Decide_M* self) { }

    /// <summary>
    /// Puts the string into the empty state first: capacity 15 (inline buffer), size 0 and a zero
    /// first byte. The object is then a valid empty string before StringAssign copies _Right into it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.b* StringInit(std.b* self, std.b* _Right) { *((int*)((int)self + 24)) = 15; *((int*)((int)self + 20)) = 0; *(((sbyte*)((int)self + 4))) = 0; StringAssign(self, _Right, 0u, uint.MaxValue); return self; }

    /// <summary>
    /// Same empty-state setup as the other StringInit, then strlen supplies the length, so the
    /// terminating zero of _Ptr is not part of the count passed to StringAssign.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.b* StringInit(std.b* self, sbyte* _Ptr) { *((int*)((int)self + 24)) = 15; *((int*)((int)self + 20)) = 0; *(((sbyte*)((int)self + 4))) = 0; uint length = strlen(_Ptr); StringAssign(self, _Ptr, length); return self; }

    /// <summary>
    /// A capacity of 16 or more at +24 means the text sits in a separate block whose address is
    /// stored at +4. Only then is that block deleted. The string is then reset to capacity 15, size
    /// 0 and a zero first byte. Example: capacity 15 means the text is inline, so nothing is freed.
    /// </summary>
    public static unsafe void StringTidy(std.b* self) { if (16u <= ((uint)(*((int*)((int)self + 24))))) { delete(((void*)(*((int*)((int)self + 4))))); } *((int*)((int)self + 24)) = 15; *((int*)((int)self + 20)) = 0; *(((sbyte*)((int)self + 4))) = 0; }

    /// <summary>
    /// The length is the word at +20, in bytes, without the terminator.
    /// </summary>
    public static unsafe uint StringSize(std.b* self) { return ((uint)(*((int*)((int)self + 20)))); }

    public static unsafe void IosSetState(std.ah* self, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
    {
        // A zero _State returns without calling IosClear, so the stream's state is left exactly as
        // it was.
        if (_State != 0)
        {
            // The new bits are OR-ed into the existing word at +4, so bits already set stay set.
            int state = *((int*)((int)self + 4)) | _State;
            // When the word at +40 (the value IosRdbuf returns) is zero, the bit with value 4 is
            // added as well. Example: existing 0, _State 2 and +40 zero give 2 | 4 = 6.
            IosClear(((std.ios_base*)self), *((int*)((int)self + 40)) == 0 ? state | 4 : state, _Except);
        }
    }

    /// <summary>
    /// +40 is the same word that IosSetState and IosClearState test for zero.
    /// </summary>
    public static unsafe std.ai* IosRdbuf(std.ah* self) { return (std.ai*)(*((int*)((int)self + 40))); }

    /// <summary>
    /// Copies the start address at +4 into the caller's result and returns that same result
    /// pointer.
    /// </summary>
    public static unsafe std.g* UIntVectorBegin(std.aj* self, std.g* result) { *((int*)result) = *((int*)((int)self + 4)); return (result); }

    /// <summary>
    /// The byte distance from the start (+4) to the used end (+8) is shifted right by 2 for 4-byte
    /// elements. A null start gives 0 without reading +8. Example: start 1000 and used end 1012
    /// give 12 &gt;&gt; 2 = 3.
    /// </summary>
    public static unsafe uint UIntVectorSize(std.aj* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 2)); }

    /// <summary>
    /// 1073741823 is 4294967295 / 4 rounded down, the largest count of 4-byte elements whose byte
    /// total fits in 32 bits.
    /// </summary>
    public static unsafe uint UIntVectorMaxSize(std.aj* self) { return (1073741823u); }

    public static unsafe std.ad* IntVectorBegin(std.p* self, std.ad* result) { *((int*)result) = *((int*)((int)self + 4)); return (result); }

    public static unsafe std.ad* IntVectorEnd(std.p* self, std.ad* result) { *((int*)result) = *((int*)((int)self + 8)); return (result); }

    public static unsafe uint IntVectorSize(std.p* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 2)); }

    /// <summary>
    /// _Off must be below IntVectorSize. The address is formed as start + _Off * 4 without
    /// comparing _Off to the size. Example: _Off 3 on start 1000 gives 1012.
    /// </summary>
    public static unsafe int* IntVectorAt(std.p* self, uint _Off) { return (int*)((int)(_Off * 4u) + *((int*)((int)self + 4))); }

    /// <summary>
    /// Returns the start address itself, so the vector must hold at least one element for the
    /// result to be usable.
    /// </summary>
    public static unsafe int* IntVectorFront(std.p* self) { return (int*)(*((int*)((int)self + 4))); }

    /// <summary>
    /// Steps 4 bytes back from the used end. On an empty vector that address lies before the start,
    /// so a non-empty vector is required.
    /// </summary>
    public static unsafe int* IntVectorBack(std.p* self) { return (int*)(*((int*)((int)self + 8)) - 4); }

    /// <summary>
    /// The used end moves back 4 bytes only when the start is non-null and at least one element is
    /// in use. An empty vector is left unchanged, and no memory is freed, since int elements hold
    /// nothing.
    /// </summary>
    public static unsafe void IntVectorPopBack(std.p* self) { uint first = ((uint)(*((int*)((int)self + 4)))); if (first != 0u) { int last = *((int*)((int)self + 8)); if ((last - (int)first) >> 2 != 0) *((int*)((int)self + 8)) = last - 4; } }

    public static unsafe int* IntIterDeref(std.ad* self) { return (int*)(*((int*)self)); }

    /// <summary>
    /// Each iterator here is a single address word, and one step is 4 bytes, the size of an int
    /// element.
    /// </summary>
    public static unsafe std.ad* IntIterIncrement(std.ad* self) { *((int*)self) = *((int*)self) + 4; return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntIterNotEqual(std.ad* self, std.ad* _Right) { return *((int*)self) != *((int*)_Right); }

    /// <summary>
    /// Char elements are one byte, so _Off is added to the start address without scaling.
    /// </summary>
    public static unsafe sbyte* CharVectorAt(std.al* self, uint _Off) { return (sbyte*)(*((int*)((int)self + 4)) + (int)_Off); }

    public static unsafe bool* BoolVectorAt(std.an* self, uint _Off) { return (bool*)(*((int*)((int)self + 4)) + (int)_Off); }

    /// <summary>
    /// Elements are 16-byte vector objects, so _Off 2 lands 32 bytes past the start.
    /// </summary>
    public static unsafe std.p* IntVectorVectorAt(std.ap* self, uint _Off) { return (std.p*)((int)(_Off * 16u) + *((int*)((int)self + 4))); }

    /// <summary>
    /// The iterator is set to the node address stored at +4 of the map.
    /// </summary>
    public static unsafe std.n.iterator* MapBegin(std.n* self, std.n.iterator* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    /// <summary>
    /// The element count is the word at +8. MapEmpty tests that same word for zero.
    /// </summary>
    public static unsafe uint MapSize(std.n* self) { return ((uint)(*((int*)((int)self + 8)))); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool MapEmpty(std.n* self) { return *((int*)((int)self + 8)) == 0; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool MapConstIterNotEqual(std.n.const_iterator* self, std.n.const_iterator* _Right) { return *((int*)self) != *((int*)_Right); }

    /// <summary>
    /// The key and vector pair inside a node starts 12 bytes in, after the left, parent and right
    /// links. MapIterValue returns the same address.
    /// </summary>
    public static unsafe std.at* MapIterArrow(std.n.iterator* self) { return (std.at*)(*((int*)self) + 12); }

    /// <summary>
    /// VARPOL elements are 16 bytes apart, so _Off 2 lands 32 bytes past the start.
    /// </summary>
    public static unsafe VARPOL* VarPolVectorAt(std.ax* self, uint _Off) { return (VARPOL*)((int)(_Off * 16u) + *((int*)((int)self + 4))); }

    /// <summary>
    /// The pair holds its key at +0 and a vector at +4. Only that vector's buffer is released and
    /// its three addresses nulled. The pair's own memory is left to whoever owns it.
    /// </summary>
    public static unsafe void MapPairDestroy(std.at* self) { std.at* vector = ((std.at*)((int)self + 4)); uint buffer = ((uint)(*((int*)((int)vector + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)vector + 4)) = 0; *((int*)((int)vector + 8)) = 0; *((int*)((int)vector + 12)) = 0; }

    /// <summary>
    /// strlen gives the length without the terminator, and the three-argument StringAssign takes it
    /// from there.
    /// </summary>
    public static unsafe std.b* StringAssign(std.b* self, sbyte* _Ptr) { uint length = strlen(_Ptr); return StringAssign(self, _Ptr, length); }

    /// <summary>
    /// Returns the separate block's address when the capacity at +24 is 16 or more, otherwise the
    /// inline bytes starting at +4. Example: capacity 31 gives the pointer stored at +4, while
    /// capacity 15 gives self + 4.
    /// </summary>
    public static unsafe sbyte* StringCStr(std.b* self) { return (16u <= ((uint)(*((int*)((int)self + 24)))) ? (sbyte*)(*((int*)((int)self + 4))) : (sbyte*)((int)self + 4)); }

    /// <summary>
    /// _Built false skips the delete even when the text is in a separate block, but the fields are
    /// reset to the empty state either way.
    /// </summary>
    public static unsafe void StringTidyBuilt(std.b* self, [MarshalAs(UnmanagedType.U1)] bool _Built) { if (_Built && (16u <= ((uint)(*((int*)((int)self + 24)))))) delete(((void*)(*((int*)((int)self + 4))))); *((int*)((int)self + 24)) = 15; *((int*)((int)self + 20)) = 0; *(((sbyte*)((int)self + 4))) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.az* StringValInit(std.az* self, std.ae* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ae* CharAllocatorInit(std.ae* self) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ae* CharAllocatorInit(std.ae* self, std.ae* __unnamed000) { return self; }

    public static unsafe sbyte* CharIterDeref(std.ak* self) { return (sbyte*)(*((int*)self)); }

    /// <summary>
    /// Char iterators step one byte per element, so _Off is added to the address unscaled.
    /// </summary>
    public static unsafe std.ak* CharIterAdd(std.ak* self, std.ak* result, int _Off) { *((int*)result) = *((int*)self) + _Off; return (result); }

    /// <summary>
    /// Unlike IosSetState, this replaces the state with _State rather than OR-ing it in, and it
    /// runs even when _State is 0. The bit with value 4 is still added when +40 is zero.
    /// </summary>
    public static unsafe void IosClearState(std.ah* self, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except) { IosClear(((std.ios_base*)self), *((int*)((int)self + 40)) == 0 ? _State | 4 : _State, _Except); }

    /// <summary>
    /// The fill character is the byte at +48 of the stream object.
    /// </summary>
    public static unsafe sbyte IosFill(std.ah* self) { return (*(((sbyte*)((int)self + 48)))); }

    /// <summary>
    /// Reads the byte at +4 of the sentry object, whereas SentryBaseOk reads the byte at +0 of its
    /// own object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SentryOk(std.f.sentry* self) { return *(((byte*)((int)self + 4))) != 0; }

    /// <summary>
    /// The mutex is embedded at +4 of the object, and StreamBufUnlock releases the same field.
    /// </summary>
    public static unsafe void StreamBufLock(std.ai* self) { MutexLock(((std._Mutex*)((int)self + 4))); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.k* UIntAllocatorInit(std.k* self, std.k* __unnamed000) { return self; }

    /// <summary>
    /// Allocates _Count &lt;&lt; 2 bytes. A _Count above 1073741823 would wrap that 32-bit byte
    /// count, and the Buy helpers compare against that limit before allocating.
    /// </summary>
    public static unsafe uint* UIntAllocate(std.k* self, uint _Count, void* __unnamed001) { return ((uint*)@new(_Count << 2)); }

    public static unsafe void UIntDeallocate(std.k* self, uint* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    public static unsafe uint UIntAllocatorMaxSize(std.k* self) { return (1073741823u); }

    /// <summary>
    /// All three addresses are nulled first, so a capacity of 0 leaves a valid empty vector and
    /// returns false. A capacity above 1073741823 calls acl instead of allocating. Otherwise start
    /// and used end both point at the new block, and the capacity end lies the byte count beyond
    /// it. Example: capacity 5 gives 20 bytes, with end = start + 20. True is returned in both of
    /// those last two cases.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool UIntVectorBuy(std.aj* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (1073741823u < _Capacity) acl(self); else { uint bytes = _Capacity * 4u; int memory = (int)@new(bytes); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = (int)bytes + memory; } return true; }

    /// <summary>
    /// Empty body: 4-byte elements need no teardown, so destroying a range is a no-op.
    /// </summary>
    public static unsafe void UIntVectorDestroyRange(std.aj* self, uint* _First, uint* _Last) { }

    /// <summary>
    /// The block is deleted only when the start is non-null. All three addresses are then nulled,
    /// so a second call finds a null start and frees nothing.
    /// </summary>
    public static unsafe void UIntVectorTidy(std.aj* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ba* UIntValInit(std.ba* self, std.k* _Al) { return self; }

    /// <summary>
    /// Copies the single address word of _Iter, so both iterators then refer to the same element.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.h* UIntIterInit(std.h* self, std.h* _Iter) { *((int*)self) = *((int*)_Iter); return self; }

    public static unsafe uint* UIntIterPointer(std.h* self) { return (uint*)(*((int*)self)); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.g* UIntConstIterInit(std.g* self, uint* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    /// <summary>
    /// Sets the state that every other helper treats as empty: start, used end and capacity end all
    /// zero. Size and capacity then read 0 without touching memory.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.p* IntVectorInit(std.p* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    /// <summary>
    /// Same release as UIntVectorTidy: delete only a non-null block, then null all three addresses.
    /// </summary>
    public static unsafe void IntVectorTidy(std.p* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    /// <summary>
    /// Measures to the capacity end at +12 rather than the used end. Example: start 1000 and
    /// capacity end 1040 give 40 &gt;&gt; 2 = 10.
    /// </summary>
    public static unsafe uint IntVectorCapacity(std.p* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 12)) - (int)first) >> 2)); }

    /// <summary>
    /// Computes the element count the same way IntVectorSize does and compares it with 0, so a null
    /// start counts as empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorEmpty(std.p* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return (first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 2) == 0; }

    public static unsafe void IntVectorDestroyRange(std.p* self, int* _First, int* _Last) { }

    /// <summary>
    /// aii fills the slots, and the result is the address just past the _Count filled elements.
    /// Example: _Ptr 1000 and _Count 3 return 1012.
    /// </summary>
    public static unsafe int* IntVectorFill(std.p* self, int* _Ptr, uint _Count, int* _Val) { aii(_Ptr, _Count, _Val, ((std.bb*)self), default(std._Nonscalar_ptr_iterator_tag)); return (int*)((int)(_Count * 4u) + (int)_Ptr); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ad* IntIterInit(std.ad* self, int* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntIterEquals(std.ad* self, std.ad* _Right) { return *((int*)self) == *((int*)_Right); }

    /// <summary>
    /// _Off counts elements, so _Off 3 moves the address 12 bytes. Negative offsets move it
    /// backward.
    /// </summary>
    public static unsafe std.ad* IntIterAdd(std.ad* self, std.ad* result, int _Off) { *((int*)result) = _Off * 4 + *((int*)self); return (result); }

    /// <summary>
    /// The offset is scaled by a left shift of 2, the same 4-byte step that IntIterAdd uses.
    /// </summary>
    public static unsafe std.ad* IntIterSubtract(std.ad* self, std.ad* result, int _Off) { *((int*)result) = *((int*)self) - (_Off << 2); return (result); }

    public static unsafe std.ak* CharVectorBegin(std.al* self, std.ak* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe std.am* BoolVectorBegin(std.an* self, std.am* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe bool* BoolIterDeref(std.am* self) { return (bool*)(*((int*)self)); }

    /// <summary>
    /// Bool elements are one byte, so the offset is added unscaled.
    /// </summary>
    public static unsafe std.am* BoolIterAdd(std.am* self, std.am* result, int _Off) { *((int*)result) = *((int*)self) + _Off; return result; }

    public static unsafe std.ao* IntVectorVectorBegin(std.ap* self, std.ao* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe std.p* IntVectorIterDeref(std.ao* self) { return (std.p*)(*((int*)self)); }

    /// <summary>
    /// Each step is 16 bytes, since every element is a whole vector object.
    /// </summary>
    public static unsafe std.ao* IntVectorIterAdd(std.ao* self, std.ao* result, int _Off) { *((int*)result) = _Off * 16 + *((int*)self); return result; }

    /// <summary>
    /// Frees a subtree, walking its left spine: for each node, the right subtree is erased
    /// recursively, then the left link is read, then the node's vector is released and the node
    /// deleted. The walk stops at a node whose byte at +33 is nonzero, the byte MapNodeIsNil points
    /// at, so that end node is never freed.
    /// </summary>
    public static unsafe void MapErase(std.n* self, std.bc._Node* _Rootnode)
    {
      std.bc._Node* node = _Rootnode;
      // A root whose +33 byte is already set means the subtree is empty, and the method returns
      // without freeing anything.
      if (*(((sbyte*)((int)_Rootnode + 33))) == 0)
      {
        do
        {
          // Recursion only follows right links, and left children are handled by this loop. The
          // recursion depth therefore grows with the right links taken, not with the subtree's
          // size.
          MapErase(self, (std.bc._Node*)(*((int*)((int)node + 8))));
          // The left link must be read before the delete below, because the node's memory can't be
          // read once it has been returned.
          node = (std.bc._Node*)(*((int*)node));
          // MapNodeDispose releases the vector buffer stored in the node's value, and delete then
          // returns the 36-byte node itself.
          MapNodeDispose(_Rootnode);
          delete(((void*)_Rootnode));
          _Rootnode = node;
        } while (*(((sbyte*)((int)node + 33))) == 0);
      }
    }

    /// <summary>
    /// MapLeftmost, MapRoot and MapRightmost return the slots at +0, +4 and +8 of the node whose
    /// address is stored at +4 of the map. These are the same offsets that MapNodeLeft,
    /// MapNodeParent and MapNodeRight use on any node.
    /// </summary>
    public static unsafe std.bc._Node** MapLeftmost(std.n* self) { return (std.bc._Node**)(*((int*)((int)self + 4))); }

    public static unsafe std.bc._Node** MapRightmost(std.n* self) { return (std.bc._Node**)(*((int*)((int)self + 4)) + 8); }

    public static unsafe std.bc._Node** MapRoot(std.n* self) { return (std.bc._Node**)(*((int*)((int)self + 4)) + 4); }

    /// <summary>
    /// The key is copied as a plain 4-byte value. The vector at +4 is built from _Val2 by IntVectorInit.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.at* MapPairInit(std.at* self, uint* _Val1, std.p* _Val2) { *((int*)self) = *((int*)_Val1); IntVectorInit(((std.p*)((int)self + 4)), _Val2); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool MapConstIterEquals(std.n.const_iterator* self, std.n.const_iterator* _Right) { return *((int*)self) == *((int*)_Right); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.n.iterator* MapIterInit(std.n.iterator* self, std.bc._Node* _Pnode) { *((int*)self) = ((int)_Pnode); return (self); }

    public static unsafe std.at* MapIterValue(std.n.iterator* self) { return (std.at*)(*((int*)self) + 12); }

    /// <summary>
    /// The mutable iterator shares its one-word layout with the const iterator, so the const step
    /// is reused through a cast.
    /// </summary>
    public static unsafe std.n.iterator* MapIterIncrement(std.n.iterator* self) { MapConstIterIncrement(((std.n.const_iterator*)self)); return self; }

    public static unsafe std.ay* VarPolVectorBegin(std.ax* self, std.ay* result) { *((int*)result) = *((int*)((int)self + 4)); return (result); }

    public static unsafe VARPOL* VarPolIterDeref(std.ay* self) { return (VARPOL*)(*((int*)self)); }

    /// <summary>
    /// VARPOL iterators step 16 bytes per element, matching VarPolVectorAt.
    /// </summary>
    public static unsafe std.ay* VarPolIterAdd(std.ay* self, std.ay* result, int _Off) { *((int*)result) = _Off * 16 + *((int*)self); return (result); }

    /// <summary>
    /// Starts with the byte at +0 cleared and stores the stream buffer at +4. SentryBaseOk reports
    /// that byte, which stays 0 until something sets it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.af* SentryBaseInit(std.af* self, std.ai* _Sb) { *(((sbyte*)self)) = 0; *((int*)((int)self + 4)) = ((int)_Sb); return (self); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool SentryBaseOk(std.af* self) { return *(((byte*)self)) != 0; }

    /// <summary>
    /// Same test as StringCStr: a capacity of 16 or more means the separate block, otherwise the
    /// inline bytes at +4.
    /// </summary>
    public static unsafe sbyte* StringData(std.b* self) { return (16u <= ((uint)(*((int*)((int)self + 24)))) ? (sbyte*)(*((int*)((int)self + 4))) : (sbyte*)((int)self + 4)); }

    public static unsafe void CharDeallocate(std.ae* self, sbyte* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ak* CharIterInit(std.ak* self, sbyte* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    /// <summary>
    /// The tied stream is the address at +44 of the stream object, and may be null.
    /// </summary>
    public static unsafe std.f* IosTie(std.ah* self) { return (std.f*)(*((int*)((int)self + 44))); }

    public static unsafe void StreamBufUnlock(std.ai* self) { MutexUnlock(((std._Mutex*)((int)self + 4))); }

    public static unsafe std.g* UIntVectorEnd(std.aj* self, std.g* result) { *((int*)result) = *((int*)((int)self + 8)); return (result); }

    /// <summary>
    /// Same sequence as UIntVectorBuy for int elements: null everything, return false on 0, call
    /// agk above 1073741823, and otherwise allocate capacity * 4 bytes and set all three addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorBuy(std.p* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (1073741823u < _Capacity) agk(self); else { uint bytes = _Capacity * 4u; int memory = (int)@new(bytes); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = (int)bytes + memory; } return true; }

    /// <summary>
    /// Same release as IntVectorTidy: delete a non-null block, then null all three addresses.
    /// </summary>
    public static unsafe void IntVectorRelease(std.p* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bj* IntValInit(std.bj* self, std.bb* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bb* IntAllocatorInit(std.bb* self) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ad* IntIterInit(std.ad* self, std.ad* _Iter) { *((int*)self) = *((int*)_Iter); return (self); }

    /// <summary>
    /// The element count between two iterators. The byte difference is taken as a signed int and
    /// then shifted. Example: 1012 - 1000 = 12, giving 3; reversed, it gives -3.
    /// </summary>
    public static unsafe int IntIterSubtract(std.ad* self, std.ad* _Right) { return (*((int*)self) - *((int*)_Right)) >> 2; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.am* BoolIterInit(std.am* self, bool* _Ptr) { *((int*)self) = ((int)_Ptr); return (self); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ao* IntVectorIterInit(std.ao* self, std.p* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    /// <summary>
    /// Node layout seen through these accessors: left link +0, parent +4, right +8, value +12 (a
    /// 4-byte key, then a 16-byte vector), color byte +32 and end-marker byte +33. MapNodeAllocate
    /// gives each node 36 bytes.
    /// </summary>
    public static unsafe sbyte* MapNodeIsNil(std.bc._Node* _Pnode) { return (sbyte*)((int)_Pnode + 33); }

    public static unsafe uint* MapNodeKey(std.bc._Node* _Pnode) { return (uint*)((int)_Pnode + 12); }

    public static unsafe std.bc._Node** MapNodeLeft(std.bc._Node* _Pnode) { return ((std.bc._Node**)_Pnode); }

    public static unsafe std.bc._Node** MapNodeParent(std.bc._Node* _Pnode) { return ((std.bc._Node**)((int)_Pnode + 4)); }

    public static unsafe std.bc._Node** MapNodeRight(std.bc._Node* _Pnode) { return ((std.bc._Node**)((int)_Pnode + 8)); }

    public static unsafe std.at* MapNodeValue(std.bc._Node* _Pnode) { return (((std.at*)((int)_Pnode + 12))); }

    /// <summary>
    /// MapFindNode yields the node, and its address becomes the iterator's only word. MapLowerBound
    /// does the same with MapLowerBoundNode.
    /// </summary>
    public static unsafe std.n.iterator* MapFind(std.n* self, std.n.iterator* result, uint* _Keyval) { *((int*)result) = (int)MapFindNode(self, _Keyval); return (result); }

    public static unsafe std.n.iterator* MapLowerBound(std.n* self, std.n.iterator* result, uint* _Keyval) { *((int*)result) = (int)MapLowerBoundNode(self, _Keyval); return (result); }

    public static unsafe uint* MapPairKey(std.at* _Val) { return (((uint*)_Val)); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.aq* MapCompareInit(std.aq* self, std.aq* __unnamed000) { return self; }

    /// <summary>
    /// Keys are compared as unsigned values, so a key of 4294967295 counts as greater than 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool MapCompareGreater(std.ar* self, uint* _Left, uint* _Right) { return ((uint)(*((int*)_Left))) > ((uint)(*((int*)_Right))); }

    public static unsafe void MapNodeDeallocate(std.bl* self, std.bc._Node* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    /// <summary>
    /// Only the node's contents are released here. The 36-byte node itself goes back through
    /// MapNodeDeallocate.
    /// </summary>
    public static unsafe void MapNodeDestroy(std.bl* self, std.bc._Node* _Ptr) { MapNodeDispose(_Ptr); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.n.const_iterator* MapConstIterInit(std.n.const_iterator* self, std.bc._Node* _Pnode) { *((int*)self) = ((int)_Pnode); return (self); }

    public static unsafe std.bc._Node* MapConstIterNode(std.n.const_iterator* self) { return (std.bc._Node*)(*((int*)self)); }

    public static unsafe std.n.iterator* MapIterDecrement(std.n.iterator* self) { MapConstIterDecrement(((std.n.const_iterator*)self)); return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.aw* VarPolAllocatorInit(std.aw* self, std.aw* __unnamed000) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ay* VarPolIterInit(std.ay* self, VARPOL* _Ptr) { *((int*)self) = ((int)_Ptr); return (self); }

    /// <summary>
    /// Writes a format into _Fmt: byte 37, then 43 if flag bit 32 is set, 35 if bit 16 is set, then
    /// 46 and 42, _Spec if nonzero, a conversion byte and a zero terminator. Up to 8 bytes are
    /// written, so _Fmt needs room for 8.
    /// </summary>
    public static unsafe sbyte* FloatFormat(sbyte* _Fmt, sbyte _Spec, int _Flags)
    {
      *_Fmt = 37;
      sbyte* cursor = _Fmt + 1;
      if ((_Flags & 32) != 0) { *cursor = 43; cursor = cursor + 1; }
      if ((_Flags & 16) != 0) { *cursor = 35; cursor = cursor + 1; }
      *cursor = 46; cursor = cursor + 1;
      *cursor = 42; cursor = cursor + 1;
      if (_Spec != 0) { *cursor = _Spec; cursor = cursor + 1; }
      // Mode 8192 picks 102, mode 4096 picks 101, and both bits (12288) or neither pick 103.
      // Example: _Flags 8224 (32 + 8192) with _Spec 0 gives 37, 43, 46, 42, 102, 0.
      int mode = _Flags & 12288;
      *cursor = (sbyte)(mode == 8192 ? 102 : mode == 4096 ? 101 : 103);
      *(cursor + 1) = 0;
      return (_Fmt);
    }

    /// <summary>
    /// Writes a format into _Fmt: byte 37, then 43 if flag bit 32 is set, 35 if bit 8 is set, the
    /// size byte from _Spec[0], a conversion byte and a zero terminator. _Spec must have at least
    /// two readable bytes, since _Spec[1] may be used. Up to 8 bytes are written.
    /// </summary>
    public static unsafe sbyte* IntFormat(sbyte* _Fmt, sbyte* _Spec, int _Flags)
    {
      *_Fmt = 37;
      sbyte* cursor = _Fmt + 1;
      if ((_Flags & 32) != 0) { *cursor = 43; cursor = cursor + 1; }
      if ((_Flags & 8) != 0) { *cursor = 35; cursor = cursor + 1; }
      sbyte size = *_Spec;
      // A size byte of 76 is replaced by the three bytes 73, 54, 52. Any other size byte,
      // including 0, is copied as it is.
      if (size == 76) { *cursor = 73; cursor = cursor + 1; *cursor = 54; cursor = cursor + 1; *cursor = 52; cursor = cursor + 1; }
      else { *cursor = size; cursor = cursor + 1; }
      // Basefield 1024 gives 111. Basefield 2048 gives 88 when the flag bit with value 4 is set
      // and 120 when it is clear, because << 3 moves that bit to 32 and ~ inverts it. Example:
      // _Flags 2048 gives ~16384 & 32 = 32, then 32 | 88 = 120. Any other basefield uses _Spec[1].
      int basefield = _Flags & 3584;
      *cursor = (sbyte)(basefield == 1024 ? 111 : basefield == 2048 ? (~(_Flags << 3) & 32 | 88) : *(_Spec + 1));
      *(cursor + 1) = 0;
      return (_Fmt);
    }

    /// <summary>
    /// The decimal point is the byte at +12, and the thousands separator the byte after it at +13.
    /// </summary>
    public static unsafe sbyte NumpunctDecimalPoint(std.bd* self) { return (*(((sbyte*)((int)self + 12)))); }

    public static unsafe sbyte NumpunctThousandsSep(std.bd* self) { return (*(((sbyte*)((int)self + 13)))); }

    /// <summary>
    /// Puts result into the empty state first, then copies the zero-terminated text whose address
    /// is at +8. NumpunctFalseName and NumpunctTrueName do the same from +16 and +20.
    /// </summary>
    public static unsafe std.b* NumpunctGrouping(std.bd* self, std.b* result)
    {
      sbyte* text = (sbyte*)(*((int*)((int)self + 8)));
      *((int*)((int)result + 24)) = 15; *((int*)((int)result + 20)) = 0; *(((sbyte*)((int)result + 4))) = 0;
      uint length = strlen(text);
      StringAssign(result, text, length);
      return (result);
    }

    public static unsafe std.b* NumpunctFalseName(std.bd* self, std.b* result)
    {
      sbyte* text = (sbyte*)(*((int*)((int)self + 16)));
      *((int*)((int)result + 24)) = 15; *((int*)((int)result + 20)) = 0; *(((sbyte*)((int)result + 4))) = 0;
      uint length = strlen(text);
      StringAssign(result, text, length);
      return (result);
    }

    public static unsafe std.b* NumpunctTrueName(std.bd* self, std.b* result)
    {
      sbyte* text = (sbyte*)(*((int*)((int)self + 20)));
      *((int*)((int)result + 24)) = 15; *((int*)((int)result + 20)) = 0; *(((sbyte*)((int)result + 4))) = 0;
      uint length = strlen(text);
      StringAssign(result, text, length);
      return (result);
    }

    /// <summary>
    /// 4294967294 is one less than uint.MaxValue.
    /// </summary>
    public static unsafe uint StringMaxSize(std.b* self) { return (4294967294u); }

    public static unsafe std.bi* IntVectorBegin(std.p* self, std.bi* result) { *((int*)result) = *((int*)((int)self + 4)); return (result); }

    public static unsafe std.bi* IntVectorEnd(std.p* self, std.bi* result) { *((int*)result) = *((int*)((int)self + 8)); return (result); }

    public static unsafe uint IntVectorMaxSize(std.p* self) { return (1073741823u); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bb* IntAllocatorInit(std.bb* self, std.bb* __unnamed000) { return self; }

    public static unsafe int* IntAllocate(std.bb* self, uint _Count, void* __unnamed001) { return ((int*)@new(_Count << 2)); }

    public static unsafe void IntDeallocate(std.bb* self, int* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    public static unsafe int* IntIterPointer(std.ad* self) { return (int*)(*((int*)self)); }

    public static unsafe sbyte* MapNodeColor(std.bc._Node* _Pnode) { return (((sbyte*)((int)_Pnode + 32))); }

    public static unsafe uint MapMaxSize(std.n* self) { return (214748364u); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ay* VarPolIterInit(std.ay* self, std.ay* _Iter) { *((int*)self) = *((int*)_Iter); return (self); }

    public static unsafe VARPOL* VarPolIterPointer(std.ay* self) { return (VARPOL*)(*((int*)self)); }

    /// <summary>
    /// Releases the three text fields that NumpunctGrouping, NumpunctFalseName and NumpunctTrueName
    /// read (+8, +16, +20), using Free rather than delete. The fields keep their old addresses
    /// after the call.
    /// </summary>
    public static unsafe void NumpunctTidy(std.bd* self) { Free((void*)*((int*)((int)self + 8))); Free((void*)*((int*)((int)self + 16))); Free((void*)*((int*)((int)self + 20))); }

    /// <summary>
    /// Char elements take one byte each, so the byte count equals _Count.
    /// </summary>
    public static unsafe sbyte* CharAllocate(std.ae* self, uint _Count, void* __unnamed001) { return (((sbyte*)@new(_Count))); }

    public static unsafe uint CharAllocatorMaxSize(std.ae* self) { return uint.MaxValue; }

    public static unsafe uint IntAllocatorMaxSize(std.bb* self) { return (1073741823u); }

    public static unsafe std.bc._Node** MapRootNode(std.n* self) { return (std.bc._Node**)(*((int*)((int)self + 4)) + 4); }

    public static unsafe uint MapAllocatorMaxSize(std.aq* self) { return (214748364u); }

    /// <summary>
    /// Each tree node is 36 bytes: three links, a 20-byte value, a color byte and an end-marker
    /// byte, padded to 36.
    /// </summary>
    public static unsafe std.bc._Node* MapNodeAllocate(std.bl* self, uint _Count, void* __unnamed001) { return (((std.bc._Node*)@new(_Count * 36u))); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bi* IntConstIterInit(std.bi* self, int* _Ptr) { *((int*)self) = ((int)_Ptr); return (self); }

    /// <summary>
    /// Copies the key word, then builds the +4 vector from _Right's vector with IntVectorInit, so
    /// the new pair gets its own vector built from _Right's.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.at* MapPairInit(std.at* self, std.at* _Right) { *((int*)self) = *((int*)_Right); IntVectorInit(((std.p*)((int)self + 4)), ((std.p*)((int)_Right + 4))); return (self); }

    /// <summary>
    /// Forwards to the overload that takes the bidirectional tag. The count is returned through
    /// _Off, not as a result.
    /// </summary>
    public static unsafe void MapDistance(std.n.iterator _First, std.n.iterator _Last, uint* _Off) { MapDistance(_First, _Last, _Off, default(std.bidirectional_iterator_tag)); }

    /// <summary>
    /// The unused second argument only selects this overload by its pointer type. This one
    /// allocates 4 bytes per element.
    /// </summary>
    public static unsafe uint* Allocate(uint _Count, uint* __unnamed001) { return (((uint*)@new(_Count << 2))); }

    public static unsafe uint* UIntVectorCopy(std.aj* self, std.g _First, std.g _Last, uint* _Ptr) { return (UninitializedCopy(_First, _Last, _Ptr, (std.k*)self)); }

    public static unsafe void DestroyRange(uint* _First, uint* _Last, std.k* _Al) { }

    public static unsafe void DestroyRange(int* _First, int* _Last, std.bb* _Al) { }

    public static unsafe void FillN(int* _First, uint _Count, int* _Val, std.bb* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe int* IntVectorCopy(std.p* self, std.bi _First, std.bi _Last, int* _Ptr) { return (UninitializedCopy(_First, _Last, _Ptr, (std.bb*)self)); }

    /// <summary>
    /// A three-step exchange through a local. Passing the same pointer twice leaves the byte
    /// unchanged.
    /// </summary>
    public static unsafe void Swap(sbyte* _Left, sbyte* _Right) { sbyte value = *_Left; *_Left = *_Right; *_Right = value; }

    public static unsafe void Destroy(std.bc._Node* _Ptr) { MapNodeDispose(_Ptr); }

    public static unsafe int* Allocate(uint _Count, int* __unnamed001) { return (((int*)@new(_Count << 2))); }

    public static unsafe sbyte* Allocate(uint _Count, sbyte* __unnamed001) { return (((sbyte*)@new(_Count))); }

    public static unsafe std.bc._Node* Allocate(uint _Count, std.bc._Node* __unnamed001) { return (((std.bc._Node*)@new(_Count * 36u))); }

    /// <summary>
    /// MapNodeDispose always runs, and bit 0 of flags decides whether the node memory is also
    /// deleted. self is returned either way, which after a delete is no longer a live block.
    /// </summary>
    public static unsafe void* MapNodeDelete(std.bc._Node* self, uint flags) { MapNodeDispose(self); if ((flags & 1u) != 0u) delete(((void*)self)); return (((void*)self)); }

    /// <summary>
    /// Reaches the vector inside the node's value (node + 12, then + 4) and releases its buffer,
    /// found at node + 20, then nulls its three addresses. The key and the links are left
    /// untouched.
    /// </summary>
    public static unsafe void MapNodeDispose(std.bc._Node* self) { std.bc._Node* pair = (std.bc._Node*)((int)self + 12); std.bc._Node* vector = ((std.bc._Node*)((int)pair + 4)); uint buffer = ((uint)(*((int*)((int)vector + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)vector + 4)) = 0; *((int*)((int)vector + 8)) = 0; *((int*)((int)vector + 12)) = 0; }

    /// <summary>
    /// Creates a facet only when _Ppf is non-null and the slot it points at holds 0, and stores the
    /// new facet's address there. Every call returns 4, whether or not a facet was made.
    /// </summary>
    public static unsafe uint NumpunctGetcat(std.locale.facet** _Ppf)
    {
      if (_Ppf != null && *((int*)_Ppf) == 0)
      {
        // The facet gets 8 bytes, and NumpunctCreate constructs it in that memory.
        void* memory = @new(8u);
        // constructed stays false only if NumpunctCreate throws. The finally block then frees the raw memory,
        // so a failed construction leaves no block behind.
        bool constructed = false;
        std.ag* facet;
        try
        {
          if (memory != null)
          {
            facet = NumpunctCreate(memory, 0u);
          }
          else
          {
            // If @new returned null, no construction is tried and the slot receives null.
            facet = null;
          }
          constructed = true;
        }
        finally
        {
          if (!constructed) delete(memory);
        }
        *((int*)_Ppf) = ((int)facet);
      }
      return (4u);
    }

    /// <summary>
    /// Empty body: the _Locinfo argument is not read.
    /// </summary>
    public static unsafe void NumpunctInit(std.ag* self, std._Locinfo* __unnamed000) { }

    /// <summary>
    /// Forwards to the overload taking the tag, passing the same allocator, and returns the address
    /// after the last copied element.
    /// </summary>
    public static unsafe uint* UninitializedCopy(std.g _First, std.g _Last, uint* _Dest, std.k* _Al) { return (UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag))); }

    /// <summary>
    /// Every PointerCategory overload returns the same default tag. Only the argument types differ,
    /// and the returned tag picks the overloads that take std._Nonscalar_ptr_iterator_tag.
    /// </summary>
    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.g* __unnamed000, uint** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(uint** __unnamed000, uint** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void DestroyRange(uint* _First, uint* _Last, std.k* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) { }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(int** __unnamed000, int** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void DestroyRange(int* _First, int* _Last, std.bb* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) { }

    public static unsafe int* UninitializedCopy(std.bi _First, std.bi _Last, int* _Dest, std.bb* _Al) { return (UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag))); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ad* __unnamed000, std.ad* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Allocates strlen + 1 bytes with Malloc and copies byte by byte, terminator included, so "ab"
    /// gives a 3-byte block. The second and third parameters are not read. The copy must be
    /// released with Free, not delete.
    /// </summary>
    public static unsafe sbyte* CopyString(sbyte* _Ptr, sbyte* __unnamed001, _Cvtvec* __unnamed002)
    {
      uint length = strlen(_Ptr) + 1u;
      sbyte* copy = ((sbyte*)Malloc(length));
      sbyte* target = copy;
      if (0u < length)
      {
        uint remaining = length;
        // The count starts at length + 1, which is at least 1, so the terminating zero is always
        // part of the copy.
        do { *target = *_Ptr; target = target + 1; _Ptr = _Ptr + 1; remaining = remaining - 1u; } while (remaining > 0u);
      }
      return copy;
    }

    /// <summary>
    /// A null _Ptr writes nothing. Otherwise the 4-byte value is copied into the slot.
    /// </summary>
    public static unsafe void UIntConstruct(std.k* self, uint* _Ptr, uint* _Val) { if (_Ptr != null) *((int*)_Ptr) = *((int*)_Val); }

    public static unsafe void UIntDestroy(std.k* self, uint* _Ptr) { }

    public static unsafe uint* UIntConstIterDeref(std.g* self) { return (uint*)(*((int*)self)); }

    /// <summary>
    /// One step is 4 bytes, the size of a uint element.
    /// </summary>
    public static unsafe std.g* UIntConstIterIncrement(std.g* self) { *((int*)self) = ((*((int*)self)) + 4); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool UIntConstIterEquals(std.g* self, std.g* _Right) { return *((int*)self) == *((int*)_Right); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool UIntConstIterNotEqual(std.g* self, std.g* _Right) { return *((int*)self) != *((int*)_Right); }

    public static unsafe void IntConstruct(std.bb* self, int* _Ptr, int* _Val) { if (_Ptr != null) *_Ptr = *_Val; }

    public static unsafe void IntDestroy(std.bb* self, int* _Ptr) { }

    public static unsafe std.ad* IntIterDecrement(std.ad* self) { *((int*)self) = ((*((int*)self)) + -4); return (self); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.bi* __unnamed000, int** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ad* __unnamed000, int** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void Construct(uint* _Ptr, uint* _Val) { if (_Ptr != null) *((int*)_Ptr) = *((int*)_Val); }

    public static unsafe void Destroy(uint* _Ptr) { }

    public static unsafe void Construct(int* _Ptr, int* _Val) { if (_Ptr != null) *_Ptr = *_Val; }

    public static unsafe void Destroy(int* _Ptr) { }

    public static unsafe int* IntConstIterDeref(std.bi* self) { return (int*)(*((int*)self)); }

    public static unsafe std.bi* IntConstIterIncrement(std.bi* self) { *((int*)self) = ((*((int*)self)) + 4); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntConstIterNotEqual(std.bi* self, std.bi* _Right) { return *((int*)self) != *((int*)_Right); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntConstIterEquals(std.bi* self, std.bi* _Right) { return *((int*)self) == *((int*)_Right); }

    /// <summary>
    /// Measured to the capacity end at +12. Example: start 1000 and capacity end 1032 give 8.
    /// </summary>
    public static unsafe uint UIntVectorCapacity(std.aj* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 12)) - (int)first) >> 2)); }

    public static unsafe std.h* UIntVectorBegin(std.aj* self, std.h* result) { *((int*)result) = *((int*)((int)self + 4)); return (result); }

    public static unsafe std.h* UIntVectorEnd(std.aj* self, std.h* result) { *((int*)result) = *((int*)((int)self + 8)); return (result); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool UIntVectorEmpty(std.aj* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return (first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 2) == 0; }

    /// <summary>
    /// _Off must be below UIntVectorSize. The address is start + _Off * 4, without a size check.
    /// </summary>
    public static unsafe uint* UIntVectorAt(std.aj* self, uint _Off) { return (uint*)((int)(_Off * 4u) + *((int*)((int)self + 4))); }

    public static unsafe uint* UIntVectorFront(std.aj* self) { return (uint*)(*((int*)((int)self + 4))); }

    /// <summary>
    /// Four bytes back from the used end, so the vector must not be empty.
    /// </summary>
    public static unsafe uint* UIntVectorBack(std.aj* self) { return (uint*)(*((int*)((int)self + 8)) - 4); }

    /// <summary>
    /// Same rule as IntVectorPopBack: the used end moves back 4 bytes only when an element is in
    /// use, and nothing is freed.
    /// </summary>
    public static unsafe void UIntVectorPopBack(std.aj* self) { uint first = ((uint)(*((int*)((int)self + 4)))); if (first != 0u) { int last = *((int*)((int)self + 8)); if ((last - (int)first) >> 2 != 0) *((int*)((int)self + 8)) = last - 4; } }

    public static unsafe uint* UIntIterDeref(std.h* self) { return (uint*)(*((int*)self)); }

    public static unsafe std.h* UIntIterIncrement(std.h* self) { *((int*)self) = ((*((int*)self)) + 4); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool UIntIterNotEqual(std.h* self, std.h* _Right) { return *((int*)self) != *((int*)_Right); }

    public static unsafe std.h* UIntIterAdd(std.h* self, std.h* result, int _Off) { *((int*)result) = _Off * 4 + *((int*)self); return (result); }

    /// <summary>
    /// Frees the block instead of only moving the used end, so afterwards capacity is 0 as well as
    /// size.
    /// </summary>
    public static unsafe void IntVectorClear(std.p* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    /// <summary>
    /// Elements are 16-byte vector objects, so the byte distance is shifted by 4. Example: start
    /// 1000 and used end 1048 give 3.
    /// </summary>
    public static unsafe uint IntVectorVectorSize(std.ap* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 4)); }

    /// <summary>
    /// Returns the address just past the _Count filled 4-byte slots.
    /// </summary>
    public static unsafe uint* UIntVectorFill(std.aj* self, uint* _Ptr, uint _Count, uint* _Val) { aii(_Ptr, _Count, _Val, ((std.k*)self), default(std._Nonscalar_ptr_iterator_tag)); return (uint*)((int)(_Count * 4u) + (int)_Ptr); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.h* UIntIterInit(std.h* self, uint* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool UIntIterEquals(std.h* self, std.h* _Right) { return *((int*)self) == *((int*)_Right); }

    public static unsafe std.h* UIntIterSubtract(std.h* self, std.h* result, int _Off) { *((int*)result) = *((int*)self) - (_Off << 2); return (result); }

    public static unsafe std.am* BoolVectorEnd(std.an* self, std.am* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    /// <summary>
    /// Bool elements are one byte each, so the byte distance is the count with no shift.
    /// </summary>
    public static unsafe uint BoolVectorSize(std.an* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : *((int*)((int)self + 8)) - (int)first)); }

    public static unsafe uint IntVectorVectorCapacity(std.ap* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 12)) - (int)first) >> 4)); }

    public static unsafe std.ao* IntVectorVectorEnd(std.ap* self, std.ao* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    /// <summary>
    /// 268435455 is 4294967295 / 16 rounded down, the most 16-byte elements whose byte total fits
    /// in 32 bits.
    /// </summary>
    public static unsafe uint IntVectorVectorMaxSize(std.ap* self) { return (268435455u); }

    /// <summary>
    /// Unlike the int and uint ranges, these elements own buffers, so the DestroyRange overload for
    /// std.p releases each one.
    /// </summary>
    public static unsafe void IntVectorVectorDestroyRange(std.ap* self, std.p* _First, std.p* _Last) { DestroyRange(_First, _Last, (std.ca*)self, default(std._Nonscalar_ptr_iterator_tag)); }

    /// <summary>
    /// 16 bytes per element, one whole vector object each.
    /// </summary>
    public static unsafe std.p* IntVectorAllocate(std.ca* self, uint _Count, void* __unnamed001) { return ((std.p*)@new(_Count * 16u)); }

    public static unsafe void IntVectorDeallocate(std.ca* self, std.p* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    public static unsafe int UIntIterSubtract(std.h* self, std.h* _Right) { return (*((int*)self) - *((int*)_Right)) >> 2; }

    public static unsafe uint BoolVectorCapacity(std.an* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : *((int*)((int)self + 12)) - (int)first)); }

    public static unsafe uint BoolVectorMaxSize(std.an* self) { return uint.MaxValue; }

    public static unsafe void BoolVectorDestroyRange(std.an* self, bool* _First, bool* _Last) { }

    /// <summary>
    /// Bool slots are one byte, so the end address is _Ptr + _Count.
    /// </summary>
    public static unsafe bool* BoolVectorFill(std.an* self, bool* _Ptr, uint _Count, bool* _Val) { aii(_Ptr, _Count, _Val, ((std.cb*)self), default(std._Nonscalar_ptr_iterator_tag)); return (bool*)((int)_Ptr + (int)_Count); }

    public static unsafe bool* BoolAllocate(std.cb* self, uint _Count, void* __unnamed001) { return (((bool*)@new(_Count))); }

    public static unsafe void BoolDeallocate(std.cb* self, bool* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.am* BoolIterInit(std.am* self, std.am* _Iter) { *((int*)self) = *((int*)_Iter); return (self); }

    public static unsafe bool* BoolIterPointer(std.am* self) { return (bool*)(*((int*)self)); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool BoolIterNotEqual(std.am* self, std.am* _Right) { return *((int*)self) != *((int*)_Right); }

    /// <summary>
    /// One byte per step, so _Off is subtracted unscaled.
    /// </summary>
    public static unsafe std.am* BoolIterSubtract(std.am* self, std.am* result, int _Off) { *((int*)result) = *((int*)self) - _Off; return (result); }

    public static unsafe int BoolIterSubtract(std.am* self, std.am* _Right) { return *((int*)self) - *((int*)_Right); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ca* IntVectorAllocatorInit(std.ca* self, std.ca* __unnamed000) { return self; }

    public static unsafe uint IntVectorAllocatorMaxSize(std.ca* self) { return (268435455u); }

    public static unsafe uint BoolAllocatorMaxSize(std.cb* self) { return uint.MaxValue; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool BoolIterEquals(std.am* self, std.am* _Right) { return *((int*)self) == *((int*)_Right); }

    /// <summary>
    /// Returns the address just past the _Count filled 16-byte elements.
    /// </summary>
    public static unsafe std.p* IntVectorVectorFill(std.ap* self, std.p* _Ptr, uint _Count, std.p* _Val) { aii(_Ptr, _Count, _Val, ((std.ca*)self), default(std._Nonscalar_ptr_iterator_tag)); return (std.p*)((int)(_Count * 16u) + (int)_Ptr); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ao* IntVectorIterInit(std.ao* self, std.ao* _Iter) { *((int*)self) = *((int*)_Iter); return (self); }

    public static unsafe std.p* IntVectorIterPointer(std.ao* self) { return (std.p*)(*((int*)self)); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorIterNotEqual(std.ao* self, std.ao* _Right) { return *((int*)self) != *((int*)_Right); }

    public static unsafe std.ao* IntVectorIterSubtract(std.ao* self, std.ao* result, int _Off) { *((int*)result) = *((int*)self) - _Off * 16; return (result); }

    public static unsafe int IntVectorIterSubtract(std.ao* self, std.ao* _Right) { return (*((int*)self) - *((int*)_Right)) >> 4; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorIterEquals(std.ao* self, std.ao* _Right) { return *((int*)self) == *((int*)_Right); }

    public static unsafe void FillN(uint* _First, uint _Count, uint* _Val, std.k* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe void DestroyRange(std.p* _First, std.p* _Last, std.ca* _Al) { DestroyRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe std.p* Allocate(uint _Count, std.p* __unnamed001) { return (((std.p*)@new(_Count * 16u))); }

    public static unsafe void DestroyRange(bool* _First, bool* _Last, std.cb* _Al) { }

    public static unsafe void FillN(bool* _First, uint _Count, bool* _Val, std.cb* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe bool* Allocate(uint _Count, bool* __unnamed001) { return (((bool*)@new(_Count))); }

    /// <summary>
    /// Assigns _Val to every element from _First up to _Last by IntVectorAssign. The caller's _First is
    /// advanced and equals _Last on return.
    /// </summary>
    public static unsafe void FillRange(std.ao* _First, std.ao* _Last, std.p* _Val)
    {
      if (*((int*)_First) != *((int*)_Last))
      {
        do
        {
          IntVectorAssign((std.p*)(*((int*)_First)), _Val);
          *((int*)_First) = ((*((int*)_First)) + 16);
        } while (*((int*)_First) != *((int*)_Last));
      }
    }

    /// <summary>
    /// The tag argument selects the aii overload for these 16-byte vector elements.
    /// </summary>
    public static unsafe void FillN(std.p* _First, uint _Count, std.p* _Val, std.ca* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe std.am* BoolIterIncrement(std.am* self) { *((int*)self) = ((*((int*)self)) + 1); return self; }

    public static unsafe std.ao* IntVectorIterIncrement(std.ao* self) { *((int*)self) = ((*((int*)self)) + 16); return self; }

    public static unsafe std.bi* IntConstIterAdd(std.bi* self, std.bi* result, int _Off) { *((int*)result) = _Off * 4 + *((int*)self); return (result); }

    /// <summary>
    /// Returns null without reading its argument. Only the pointer type of the result matters.
    /// </summary>
    public static unsafe int* IteratorDifference(std.cc* __unnamed000) { return null; }

    public static unsafe uint* IteratorValue(std.cc* __unnamed000) { return null; }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.h* __unnamed000, uint** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.h* __unnamed000, std.h* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.am* __unnamed000, bool** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.am* __unnamed000, std.am* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.p** __unnamed000, std.p** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Releases each 16-byte element's buffer (at element + 4) and nulls its three addresses,
    /// walking 16 bytes at a time. Equal _First and _Last do nothing, and the block holding the
    /// elements is not freed here.
    /// </summary>
    public static unsafe void DestroyRange(std.p* _First, std.p* _Last, std.ca* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
      if ((int)_First != (int)_Last)
      {
        do
        {
          uint buffer = ((uint)(*((int*)((int)_First + 4))));
          if (buffer != 0u) delete((void*)buffer);
          *((int*)((int)_First + 4)) = 0; *((int*)((int)_First + 8)) = 0; *((int*)((int)_First + 12)) = 0;
          _First = ((std.p*)((int)_First + 16));
        } while ((int)_First != (int)_Last);
      }
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(bool** __unnamed000, bool** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void DestroyRange(bool* _First, bool* _Last, std.cb* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) { }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ao* __unnamed000, std.p** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Copies each source element into consecutive slots from _Dest and returns the slot after the
    /// last one written. The caller's _First is advanced until it equals _Last.
    /// </summary>
    public static unsafe std.p* CopyConstructRange(std.ao* _First, std.ao* _Last, std.p* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
      if (*((int*)_First) != *((int*)_Last))
      {
        do
        {
          // IntVectorAssign builds each destination from the source element. The slots must not already hold
          // vectors with buffers of their own.
          IntVectorAssign(_Dest, (std.p*)(*((int*)_First)));
          _Dest = (std.p*)((int)_Dest + 16);
          *((int*)_First) = *((int*)_First) + 16;
        } while (*((int*)_First) != *((int*)_Last));
      }
      return _Dest;
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ao* __unnamed000, std.ao* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Walks from the end of the source: before each copy, _Last and _Dest both step back 16 bytes.
    /// When the destination overlaps the source and lies after it, each element is read before it
    /// is overwritten. self receives the final _Dest, the lowest slot written, and _Last ends equal
    /// to _First.
    /// </summary>
    public static unsafe std.ao* CopyBackwardRange(std.ao* self, std.ao* _First, std.ao* _Last, std.ao* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
      if (*((int*)_First) != *((int*)_Last))
      {
        do
        {
          *((int*)_Last) = ((*((int*)_Last)) + -16);
          int source = *((int*)_Last);
          *((int*)_Dest) = ((*((int*)_Dest)) + -16);
          IntVectorAssign((std.p*)(*((int*)_Dest)), (std.p*)source);
        } while (*((int*)_First) != *((int*)_Last));
      }
      *((int*)self) = *((int*)_Dest);
      return self;
    }

    /// <summary>
    /// Forwards with the tag, returning the address after the last copied int.
    /// </summary>
    public static unsafe int* CopyRange(std.bi _First, std.bi _Last, int* _Dest) { return CopyRange(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe std.h* UIntIterDecrement(std.h* self) { *((int*)self) = ((*((int*)self)) + -4); return (self); }

    /// <summary>
    /// The bool is copied as its raw byte. A null _Ptr writes nothing.
    /// </summary>
    public static unsafe void BoolConstruct(std.cb* self, bool* _Ptr, bool* _Val) { if (_Ptr != null) *(((byte*)_Ptr)) = *(((byte*)_Val)); }

    public static unsafe void BoolDestroy(std.cb* self, bool* _Ptr) { }

    public static unsafe std.am* BoolIterDecrement(std.am* self) { *((int*)self) = ((*((int*)self)) + -1); return self; }

    /// <summary>
    /// Forwards to Construct(std.p*, std.p*), which does nothing for a null slot.
    /// </summary>
    public static unsafe void IntVectorConstruct(std.ca* self, std.p* _Ptr, std.p* _Val) { Construct(_Ptr, _Val); }

    /// <summary>
    /// Releases the buffer of the vector at _Ptr and nulls its addresses. The 16-byte slot itself
    /// stays with its owner.
    /// </summary>
    public static unsafe void IntVectorDestroy(std.ca* self, std.p* _Ptr) { uint buffer = ((uint)(*((int*)((int)_Ptr + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)_Ptr + 4)) = 0; *((int*)((int)_Ptr + 8)) = 0; *((int*)((int)_Ptr + 12)) = 0; }

    public static unsafe std.ao* IntVectorIterDecrement(std.ao* self) { *((int*)self) = ((*((int*)self)) + -16); return self; }

    public static unsafe void Construct(bool* _Ptr, bool* _Val) { if (_Ptr != null) *(((byte*)_Ptr)) = *(((byte*)_Val)); }

    public static unsafe void Destroy(bool* _Ptr) { }

    /// <summary>
    /// Copy-constructs a vector in place at _Ptr by IntVectorInit. A null _Ptr constructs nothing.
    /// </summary>
    public static unsafe void Construct(std.p* _Ptr, std.p* _Val)
    {
      std.p* target = _Ptr;
      bool constructed = false;
      try
      {
        if (_Ptr != null)
        {
          IntVectorInit(_Ptr, _Val);
        }
        constructed = true;
      }
      finally
      {
        // If IntVectorInit throws, the no-op placement delete is called, so the storage stays with the
        // caller.
        if (!constructed) delete(((void*)target), ((void*)_Ptr));
      }
    }

    /// <summary>
    /// Same release as IntVectorDestroy, without the allocator argument.
    /// </summary>
    public static unsafe void Destroy(std.p* _Ptr) { uint buffer = ((uint)(*((int*)((int)_Ptr + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)_Ptr + 4)) = 0; *((int*)((int)_Ptr + 8)) = 0; *((int*)((int)_Ptr + 12)) = 0; }

    /// <summary>
    /// Releases the buffer first, then deletes self only when bit 0 of flags is set. Returns self
    /// either way.
    /// </summary>
    public static unsafe void* IntVectorDelete(std.p* self, uint flags) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if ((flags & 1u) != 0u) delete(((void*)self)); return (((void*)self)); }

    /// <summary>
    /// The vector of vectors lives at +128 of the PBConst object, the same member
    /// PBConstSetVarCount empties.
    /// </summary>
    public static unsafe std.ap* PBConstLists(PBConst* self) { return (((std.ap*)((int)self + 128))); }

    /// <summary>
    /// Passes 0 to IntVectorResize as the fill value for the resize.
    /// </summary>
    public static unsafe void Resize(std.p* self, uint _Newsize) { IntVectorResize(self, _Newsize, 0); }

    /// <summary>
    /// Same address arithmetic as IntVectorAt: start + _Off * 4, without a size check.
    /// </summary>
    public static unsafe int* IntVectorElement(std.p* self, uint _Off) { return (int*)((int)(_Off * 4u) + *((int*)((int)self + 4))); }

    public static unsafe std.p* IntVectorVectorElement(std.ap* self, uint _Off) { return (std.p*)((int)(_Off * 16u) + *((int*)((int)self + 4))); }

    /// <summary>
    /// LNODE elements are 8 bytes, so _Off 3 lands 24 bytes past the start.
    /// </summary>
    public static unsafe LNODE* LNodeVectorAt(std.cs* self, uint _Off) { return (LNODE*)((int)(_Off * 8u) + *((int*)((int)self + 4))); }

    public static unsafe std.cq* IntVectorVectorBegin(std.ap* self, std.cq* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe std.cr* LNodeVectorBegin(std.cs* self, std.cr* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe LNODE* LNodeIterDeref(std.cr* self) { return (LNODE*)(*((int*)self)); }

    /// <summary>
    /// Each step is 8 bytes, matching LNodeVectorAt.
    /// </summary>
    public static unsafe std.cr* LNodeIterAdd(std.cr* self, std.cr* result, int _Off) { *((int*)result) = _Off * 8 + *((int*)self); return (result); }

    /// <summary>
    /// Deletes a non-null block, then nulls all three addresses. The 12-byte entries hold nothing
    /// else to release.
    /// </summary>
    public static unsafe void EntryVectorTidy(std.cx* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    public static unsafe std.p* IntVectorConstIterDeref(std.cq* self) { return (std.p*)(*((int*)self)); }

    public static unsafe std.cq* IntVectorConstIterAdd(std.cq* self, std.cq* result, int _Off) { *((int*)result) = _Off * 16 + *((int*)self); return (result); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cb* BoolAllocatorInit(std.cb* self, std.cb* __unnamed000) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cr* LNodeIterInit(std.cr* self, LNODE* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    public static unsafe void EntryVectorRelease(std.cx* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ct* VarIdxListAllocatorInit(std.ct* self, std.ct* __unnamed000) { return self; }

    /// <summary>
    /// Same pattern as the other Buy helpers with 8-byte elements: 0 returns false, more than
    /// 536870911 calls anz, and otherwise capacity * 8 bytes are allocated. Example: capacity 4
    /// gives 32 bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarIdxVectorBuy(std.cu* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (536870911u < _Capacity) anz(self); else { uint bytes = _Capacity * 8u; int memory = (int)@new(bytes); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = (int)bytes + memory; } return true; }

    public static unsafe void VarIdxVectorTidy(std.cu* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.da* VarIdxValInit(std.da* self, std.cz* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cv* ConstraintAllocatorInit(std.cv* self, std.cv* __unnamed000) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cq* IntVectorConstIterInit(std.cq* self, std.p* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    /// <summary>
    /// Empty body: entry records hold no owned memory, so there is nothing to release per element.
    /// </summary>
    public static unsafe void EntryVectorDestroyRange(std.cx* self, PB_ENTRY_CONSTRAINT* _First, PB_ENTRY_CONSTRAINT* _Last) { }

    public static unsafe void EntryDeallocate(std.db* self, PB_ENTRY_CONSTRAINT* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    public static unsafe uint VarIdxVectorMaxSize(std.cu* self) { return (536870911u); }

    public static unsafe void VarIdxVectorDestroyRange(std.cu* self, PB_VAR_IDX* _First, PB_VAR_IDX* _Last) { }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cz* VarIdxAllocatorInit(std.cz* self, std.cz* __unnamed000) { return self; }

    /// <summary>
    /// Shifting by 3 multiplies by 8, the size of one PB_VAR_IDX.
    /// </summary>
    public static unsafe PB_VAR_IDX* VarIdxAllocate(std.cz* self, uint _Count, void* __unnamed001) { return ((PB_VAR_IDX*)@new(_Count << 3)); }

    public static unsafe void VarIdxDeallocate(std.cz* self, PB_VAR_IDX* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cy* VarIdxListIterInit(std.cy* self, std.cy* _Iter) { *((int*)self) = *((int*)_Iter); return (self); }

    public static unsafe std.cu* VarIdxListIterPointer(std.cy* self) { return (std.cu*)(*((int*)self)); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cw* ConstraintIterInit(std.cw* self, std.cw* _Iter) { *((int*)self) = *((int*)_Iter); return (self); }

    public static unsafe PB_CONSTRAINT* ConstraintIterPointer(std.cw* self) { return (PB_CONSTRAINT*)(*((int*)self)); }

    public static unsafe std.dc* EntryVectorBegin(std.cx* self, std.dc* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe std.dc* EntryVectorEnd(std.cx* self, std.dc* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    /// <summary>
    /// Divides by 12 rather than shifting, since 12 isn't a power of two. Example: start 1000 and
    /// used end 1036 give 3.
    /// </summary>
    public static unsafe uint EntryVectorSize(std.cx* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) / 12)); }

    /// <summary>
    /// 357913941 is 4294967295 / 12 rounded down. Above it aos is called. Otherwise capacity * 12
    /// bytes are allocated, e.g. capacity 3 gives 36.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool EntryVectorBuy(std.cx* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (357913941u < _Capacity) aos(self); else { uint bytes = _Capacity * 12u; int memory = (int)@new(bytes); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = (int)bytes + memory; } return true; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.de* EntryValInit(std.de* self, std.db* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.db* EntryAllocatorInit(std.db* self, std.db* __unnamed000) { return self; }

    public static unsafe std.dd* VarIdxVectorBegin(std.cu* self, std.dd* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe std.dd* VarIdxVectorEnd(std.cu* self, std.dd* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    public static unsafe uint VarIdxVectorSize(std.cu* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 3)); }

    public static unsafe uint VarIdxAllocatorMaxSize(std.cz* self) { return (536870911u); }

    public static unsafe uint EntryVectorMaxSize(std.cx* self) { return (357913941u); }

    public static unsafe PB_ENTRY_CONSTRAINT* EntryAllocate(std.db* self, uint _Count, void* __unnamed001) { return ((PB_ENTRY_CONSTRAINT*)@new(_Count * 12u)); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dc* EntryConstIterInit(std.dc* self, PB_ENTRY_CONSTRAINT* _Ptr) { *((int*)self) = ((int)_Ptr); return (self); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dd* VarIdxConstIterInit(std.dd* self, PB_VAR_IDX* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    public static unsafe uint EntryAllocatorMaxSize(std.db* self) { return (357913941u); }

    /// <summary>
    /// The byte is reinterpreted as sbyte with the bit pattern kept, so 200 reaches WriteChar as
    /// -56.
    /// </summary>
    public static unsafe std.f* WriteUnsignedChar(std.f* _Ostr, byte _Ch) { return (WriteChar(_Ostr, (sbyte)(_Ch))); }

    /// <summary>
    /// Copies the range into uninitialized slots from _Ptr and returns the slot after the last
    /// copy.
    /// </summary>
    public static unsafe PB_ENTRY_CONSTRAINT* EntryVectorCopy(std.cx* self, std.dc _First, std.dc _Last, PB_ENTRY_CONSTRAINT* _Ptr) { return (UninitializedCopy(_First, _Last, _Ptr, (std.db*)self)); }

    public static unsafe void DestroyRange(PB_ENTRY_CONSTRAINT* _First, PB_ENTRY_CONSTRAINT* _Last, std.db* _Al) { }

    public static unsafe PB_VAR_IDX* VarIdxVectorCopy(std.cu* self, std.dd _First, std.dd _Last, PB_VAR_IDX* _Ptr) { return (UninitializedCopy(_First, _Last, _Ptr, (std.cz*)self)); }

    public static unsafe void DestroyRange(PB_VAR_IDX* _First, PB_VAR_IDX* _Last, std.cz* _Al) { }

    public static unsafe PB_VAR_IDX* Allocate(uint _Count, PB_VAR_IDX* __unnamed001) { return ((PB_VAR_IDX*)@new(_Count << 3)); }

    public static unsafe PB_ENTRY_CONSTRAINT* Allocate(uint _Count, PB_ENTRY_CONSTRAINT* __unnamed001) { return ((PB_ENTRY_CONSTRAINT*)@new(_Count * 12u)); }

    public static unsafe PB_ENTRY_CONSTRAINT* UninitializedCopy(std.dc _First, std.dc _Last, PB_ENTRY_CONSTRAINT* _Dest, std.db* _Al) { return (UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag))); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(PB_ENTRY_CONSTRAINT** __unnamed000, PB_ENTRY_CONSTRAINT** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void DestroyRange(PB_ENTRY_CONSTRAINT* _First, PB_ENTRY_CONSTRAINT* _Last, std.db* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) { }

    public static unsafe PB_VAR_IDX* UninitializedCopy(std.dd _First, std.dd _Last, PB_VAR_IDX* _Dest, std.cz* _Al) { return (UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag))); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(PB_VAR_IDX** __unnamed000, PB_VAR_IDX** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void DestroyRange(PB_VAR_IDX* _First, PB_VAR_IDX* _Last, std.cz* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) { }

    public static unsafe void EntryDestroy(std.db* self, PB_ENTRY_CONSTRAINT* _Ptr) { }

    public static unsafe void VarIdxDestroy(std.cz* self, PB_VAR_IDX* _Ptr) { }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.dc* __unnamed000, PB_ENTRY_CONSTRAINT** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.dd* __unnamed000, PB_VAR_IDX** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void Destroy(PB_ENTRY_CONSTRAINT* _Ptr) { }

    public static unsafe void Destroy(PB_VAR_IDX* _Ptr) { }

    public static unsafe PB_ENTRY_CONSTRAINT* EntryConstIterDeref(std.dc* self) { return (PB_ENTRY_CONSTRAINT*)(*((int*)self)); }

    /// <summary>
    /// One step is 12 bytes, the size of a PB_ENTRY_CONSTRAINT record.
    /// </summary>
    public static unsafe std.dc* EntryConstIterIncrement(std.dc* self) { *((int*)self) = ((*((int*)self)) + 12); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool EntryConstIterNotEqual(std.dc* self, std.dc* _Right) { return *((int*)self) != *((int*)_Right); }

    public static unsafe PB_VAR_IDX* VarIdxConstIterDeref(std.dd* self) { return (PB_VAR_IDX*)(*((int*)self)); }

    /// <summary>
    /// One step is 8 bytes, the size of a PB_VAR_IDX record.
    /// </summary>
    public static unsafe std.dd* VarIdxConstIterIncrement(std.dd* self) { *((int*)self) = ((*((int*)self)) + 8); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarIdxConstIterNotEqual(std.dd* self, std.dd* _Right) { return *((int*)self) != *((int*)_Right); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool EntryConstIterEquals(std.dc* self, std.dc* _Right) { return *((int*)self) == *((int*)_Right); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarIdxConstIterEquals(std.dd* self, std.dd* _Right) { return *((int*)self) == *((int*)_Right); }

    /// <summary>
    /// The vector at +96 of the PBConst object. PBConstQueue uses +112 and PBConstLists +128.
    /// </summary>
    public static unsafe std.p* PBConstCounts(PBConst* self) { return (((std.p*)((int)self + 96))); }

    /// <summary>
    /// The step count is a double at +72, increased by exactly 1 per call. DeduceSteps reads the
    /// same field.
    /// </summary>
    public static unsafe void DeduceAddStep(Deduce* self) { *((double*)((int)self + 72)) = *((double*)((int)self + 72)) + 1d; }

    /// <summary>
    /// A reverse iterator holds the address one past the element it denotes: rbegin takes the used
    /// end and rend takes the start. Example: start 1000 and end 1012 give an rbegin that reads
    /// 1008, and three increments reach 1000, equal to rend.
    /// </summary>
    public static unsafe std.dn* IntVectorReverseBegin(std.p* self, std.dn* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    public static unsafe std.dn* IntVectorReverseEnd(std.p* self, std.dn* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ad* IntIterInit(std.ad* self) { return self; }

    public static unsafe std.p* IntVectorVectorBack(std.ap* self) { return (std.p*)(*((int*)((int)self + 8)) - 16); }

    /// <summary>
    /// Releases the last element's buffer through DestroyRange before moving the used end back 16
    /// bytes, so the dropped element leaves no block behind. A null or empty vector is left as is.
    /// </summary>
    public static unsafe void IntVectorVectorPopBack(std.ap* self)
    {
      uint first = ((uint)(*((int*)((int)self + 4))));
      if (first != 0u)
      {
        int last = (*((int*)((int)self + 8)));
        if ((last - (int)first) >> 4 != 0)
        {
          DestroyRange((std.p*)(last - 16), (std.p*)last, ((std.ca*)self), default(std._Nonscalar_ptr_iterator_tag));
          *((int*)((int)self + 8)) = (*((int*)((int)self + 8))) + -16;
        }
      }
    }

    public static unsafe uint LNodeVectorSize(std.cs* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 3)); }

    /// <summary>
    /// Reads the element just below the stored address, consistent with rbegin holding the used
    /// end.
    /// </summary>
    public static unsafe int* IntReverseIterDeref(std.dn* self) { return (int*)(*((int*)self) - 4); }

    /// <summary>
    /// Moving forward in reverse order lowers the address by one 4-byte element.
    /// </summary>
    public static unsafe std.dn* IntReverseIterIncrement(std.dn* self) { *((int*)self) = ((*((int*)self)) + -4); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorVectorEmpty(std.ap* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return (first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 4) == 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dn* IntReverseIterInit(std.dn* self, std.ad* _Right) { *((int*)self) = *((int*)_Right); return self; }

    public static unsafe std.cr* LNodeVectorEnd(std.cs* self, std.cr* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    /// <summary>
    /// Measured to the capacity end at +12 and shifted by 3 for 8-byte elements.
    /// </summary>
    public static unsafe uint LNodeVectorCapacity(std.cs* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 12)) - (int)first) >> 3)); }

    /// <summary>
    /// 536870911 is 4294967295 / 8 rounded down.
    /// </summary>
    public static unsafe uint LNodeVectorMaxSize(std.cs* self) { return (536870911u); }

    public static unsafe void LNodeVectorDestroyRange(std.cs* self, LNODE* _First, LNODE* _Last) { }

    public static unsafe LNODE* LNodeVectorFill(std.cs* self, LNODE* _Ptr, uint _Count, LNODE* _Val) { aii(_Ptr, _Count, _Val, ((std.dp*)self), default(std._Nonscalar_ptr_iterator_tag)); return (LNODE*)((int)(_Count * 8u) + (int)_Ptr); }

    public static unsafe LNODE* LNodeAllocate(std.dp* self, uint _Count, void* __unnamed001) { return ((LNODE*)@new(_Count << 3)); }

    public static unsafe void LNodeDeallocate(std.dp* self, LNODE* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cr* LNodeIterInit(std.cr* self, std.cr* _Iter) { *((int*)self) = *((int*)_Iter); return (self); }

    public static unsafe LNODE* LNodeIterPointer(std.cr* self) { return (LNODE*)(*((int*)self)); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool LNodeIterNotEqual(std.cr* self, std.cr* _Right) { return *((int*)self) != *((int*)_Right); }

    public static unsafe std.cr* LNodeIterSubtract(std.cr* self, std.cr* result, int _Off) { *((int*)result) = *((int*)self) - (_Off << 3); return (result); }

    public static unsafe int LNodeIterSubtract(std.cr* self, std.cr* _Right) { return (*((int*)self) - *((int*)_Right)) >> 3; }

    public static unsafe uint LNodeAllocatorMaxSize(std.dp* self) { return (536870911u); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool LNodeIterEquals(std.cr* self, std.cr* _Right) { return *((int*)self) == *((int*)_Right); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ReverseIterNotEqual(std.dn* _Left, std.dn* _Right) { return *((int*)_Left) != *((int*)_Right); }

    public static unsafe void DestroyRange(LNODE* _First, LNODE* _Last, std.dp* _Al) { }

    public static unsafe void FillN(LNODE* _First, uint _Count, LNODE* _Val, std.dp* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe LNODE* Allocate(uint _Count, LNODE* __unnamed001) { return (((LNODE*)@new(_Count << 3))); }

    public static unsafe std.cr* LNodeIterIncrement(std.cr* self) { *((int*)self) = ((*((int*)self)) + 8); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool AreEqual(std.dn* _Left, std.dn* _Right) { return *((int*)_Left) == *((int*)_Right); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.cr* __unnamed000, LNODE** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.cr* __unnamed000, std.cr* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(LNODE** __unnamed000, LNODE** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void DestroyRange(LNODE* _First, LNODE* _Last, std.dp* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) { }

    public static unsafe void LNodeDestroy(std.dp* self, LNODE* _Ptr) { }

    public static unsafe std.cr* LNodeIterDecrement(std.cr* self) { *((int*)self) = ((*((int*)self)) + -8); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntReverseIterEquals(std.dn* self, std.dn* _Right) { return *((int*)self) == *((int*)_Right); }

    public static unsafe void Destroy(LNODE* _Ptr) { }

    /// <summary>
    /// Records are 72 bytes, so _Off 2 lands 144 bytes past the start, with no size check.
    /// </summary>
    public static unsafe PB_CONSTRAINT* ConstraintVectorAt(std.dr* self, uint _Off) { return (PB_CONSTRAINT*)((int)(_Off * 72u) + *((int*)((int)self + 4))); }

    public static unsafe std.cw* ConstraintVectorBegin(std.dr* self, std.cw* result) { *((int*)result) = *((int*)((int)self + 4)); return (result); }

    public static unsafe PB_CONSTRAINT* ConstraintIterDeref(std.cw* self) { return (PB_CONSTRAINT*)(*((int*)self)); }

    public static unsafe std.cw* ConstraintIterAdd(std.cw* self, std.cw* result, int _Off) { *((int*)result) = _Off * 72 + *((int*)self); return (result); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cw* ConstraintIterInit(std.cw* self, PB_CONSTRAINT* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    /// <summary>
    /// The count at +32 is raised first and the new count is passed to ConstraintVectorResize for the array at +16, so
    /// the two agree. That array's first-element pointer is the +20 field that the index loops
    /// read.
    /// </summary>
    public static unsafe void PBConstAddConstraint(PBConst* self) { *((int*)((int)self + 32)) = *((int*)((int)self + 32)) + 1; int count = *((int*)((int)self + 32)); ConstraintVectorResize(((std.dr*)((int)self + 16)), (uint)(count)); }

    /// <summary>
    /// Frees the queue block at +112 instead of only emptying it, so its capacity drops to 0 as
    /// well. PBConstSetVarCount performs the same release inline.
    /// </summary>
    public static unsafe void PBConstClearQueue(PBConst* self) { uint buffer = ((uint)(*((int*)((int)self + 112 + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 112 + 4)) = 0; *((int*)((int)self + 112 + 8)) = 0; *((int*)((int)self + 112 + 12)) = 0; }

    /// <summary>
    /// Both 4-byte words of the 8-byte record start at 0.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe PB_VAR_IDX* VarIdxInit(PB_VAR_IDX* self) { *((int*)self) = 0; *((int*)((int)self + 4)) = 0; return self; }

    /// <summary>
    /// Two ints and the byte at +8 start at 0. The rest of the 12-byte record is padding.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe PB_ENTRY_CONSTRAINT* EntryInit(PB_ENTRY_CONSTRAINT* self) { *((int*)self) = 0; *((int*)((int)self + 4)) = 0; *(((sbyte*)((int)self + 8))) = 0; return (self); }

    /// <summary>
    /// Empties the queue, then runs PBConstRefreshConstraint on one constraint, or on every constraint in index order
    /// when PBid is -1.
    /// </summary>
    public static unsafe void PBConstRefresh(PBConst* self, int PBid)
    {
      // The queue at +112 is emptied before any PBConstRefreshConstraint call, and its buffer is freed outright, so its
      // capacity is 0 afterwards as well.
      uint buffer = ((uint)(*((int*)((int)self + 112 + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 112 + 4)) = 0; *((int*)((int)self + 112 + 8)) = 0; *((int*)((int)self + 112 + 12)) = 0;
      if (PBid == -1)
      {
        int index = 0;
        // The loop bound is the count at +32, read again after each step, so constraints go in
        // index order from 0 to count-1 even if PBConstRefreshConstraint changes the count.
        if (0 < *((int*)((int)self + 32)))
        {
          int* constraints = (int*)((int)self + 20); int* current = ((int*)((int)self + 52)); int offset = 0;
          do
          {
            // The array base at +20 is read again on every pass instead of being kept in a local,
            // so the loop still finds the records if PBConstRefreshConstraint moves the array.
            int constraint = offset + *constraints;
            *current = constraint;
            PBConstRefreshConstraint(self, (PB_CONSTRAINT*)constraint);
            index = index + 1; offset = offset + 72;
          } while (index < *((int*)((int)self + 32)));
        }
      }
      else
      {
        // PBid selects the record at start + PBid * 72, e.g. PBid 2 is 144 bytes in. The value is
        // not compared with the count at +32.
        int constraint = (*((int*)((int)self + 20))) + (PBid * 72);
        *((int*)((int)self + 52)) = constraint;
        PBConstRefreshConstraint(self, (PB_CONSTRAINT*)constraint);
      }
    }

    /// <summary>
    /// Returns whatever PBConstUnsatisfiedCount reports. Nothing is changed here.
    /// </summary>
    public static unsafe int PBConstStatus(PBConst* self) { return (PBConstUnsatisfiedCount(self)); }

    /// <summary>
    /// Moves the goal of one constraint, or of every constraint in index order when PBid is -1,
    /// setting +52 to each record before its call. The -1 form returns true whatever each
    /// constraint's result; the single form returns that constraint's result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool PBConstMoveGoal(PBConst* self, int PBid)
    {
      if (PBid == -1)
      {
        int index = 0;
        if (0 < *((int*)((int)self + 32)))
        {
          int* constraints = (int*)((int)self + 20); int* current = ((int*)((int)self + 52)); int offset = 0;
          do
          {
            int constraint = offset + *constraints;
            *current = constraint;
            PBConstMoveGoal(self, (PB_CONSTRAINT*)constraint);
            index = index + 1; offset = offset + 72;
          } while (index < *((int*)((int)self + 32)));
        }
        return true;
      }
      int selected = (*((int*)((int)self + 20))) + (PBid * 72);
      *((int*)((int)self + 52)) = selected;
      return PBConstMoveGoal(self, (PB_CONSTRAINT*)selected);
    }

    /// <summary>
    /// Works on the record's goal at +4, a value at +8 and a bound at +16, steered by the bytes at
    /// +20 and +21. When both bytes are nonzero nothing changes, and false is returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool PBConstMoveGoal(PBConst* self, PB_CONSTRAINT* pbconstraint)
    {
      if (*(((byte*)((int)pbconstraint + 21))) != 0 && *(((byte*)((int)pbconstraint + 20))) != 0) return false;
      // Byte +20 set: the goal becomes the +8 value plus one, unless +8 already equals +16.
      // Example: +8 = 4 and +16 = 7 give goal 5 and true; +8 = 7 gives false with no change.
      if (*(((byte*)((int)pbconstraint + 20))) != 0)
      {
        int bound = *((int*)((int)pbconstraint + 8));
        if (bound == *((int*)((int)pbconstraint + 16))) return false;
        *((int*)((int)pbconstraint + 4)) = bound + 1;
        return true;
      }
      // Byte +20 clear: a goal already 0 stays 0, and false is returned. Otherwise the goal
      // becomes the +8 value minus one, floored at 0. Example: +8 = 3 gives 2; +8 = 0 gives -1,
      // clamped to 0, and still true.
      if (*((int*)((int)pbconstraint + 4)) == 0) return false;
      int goal = (*((int*)((int)pbconstraint + 8))) - 1;
      *((int*)((int)pbconstraint + 4)) = goal;
      if (goal <= 0)
      {
        *((int*)((int)pbconstraint + 4)) = 0;
      }
      return true;
    }

    /// <summary>
    /// Same walk as the PBid form above, but each record receives the caller's value. The -1 form
    /// again returns true whatever the individual results.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool PBConstMoveGoal(PBConst* self, int PBid, int value)
    {
      if (PBid == -1)
      {
        int index = 0;
        if (0 < *((int*)((int)self + 32)))
        {
          int* constraints = (int*)((int)self + 20); int* current = ((int*)((int)self + 52)); int offset = 0;
          do
          {
            int constraint = offset + *constraints;
            *current = constraint;
            PBConstMoveGoal(self, (PB_CONSTRAINT*)constraint, value);
            index = index + 1; offset = offset + 72;
          } while (index < *((int*)((int)self + 32)));
        }
        return true;
      }
      int selected = (*((int*)((int)self + 20))) + (PBid * 72);
      *((int*)((int)self + 52)) = selected;
      return PBConstMoveGoal(self, (PB_CONSTRAINT*)selected, value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool PBConstMoveGoal(PBConst* self, PB_CONSTRAINT* pbconstraint, int value)
    {
      // Both bytes at +20 and +21 set: no change, false.
      if (*(((byte*)((int)pbconstraint + 21))) != 0 && *(((byte*)((int)pbconstraint + 20))) != 0) return false;
      // Byte +20 set: the goal takes value only when +8 differs from +16 and the goal isn't
      // already value. Otherwise false is returned. Example: +8 = 4, +16 = 7, goal 2 and value 5
      // give goal 5.
      if (*(((byte*)((int)pbconstraint + 20))) != 0)
      {
        if ((*((int*)((int)pbconstraint + 8))) != *((int*)((int)pbconstraint + 16)) && *((int*)((int)pbconstraint + 4)) != value)
        {
          *((int*)((int)pbconstraint + 4)) = value;
          return true;
        }
        return (false);
      }
      // Byte +20 clear: a zero goal returns false. Otherwise the goal becomes value, floored at 0.
      // Example: goal 3 with value -2 ends at 0 and returns true.
      if (*((int*)((int)pbconstraint + 4)) == 0) return false;
      *((int*)((int)pbconstraint + 4)) = value;
      if (value <= 0)
      {
        *((int*)((int)pbconstraint + 4)) = 0;
      }
      return true;
    }

    /// <summary>
    /// Folds the results of PBConstCheckConstraint into one status that starts at 3, which is also
    /// returned when the count at +32 is 0. 0 is final. 2 replaces 1 or 3. 1 replaces only 3. Other
    /// results leave the status as it is. Example: results 3, 1, 2, 1 give 3, 1, 2, 2.
    /// </summary>
    public static unsafe sbyte PBConstCheck(PBConst* self, int PBid, [MarshalAs(UnmanagedType.U1)] bool dontFillConflict)
    {
      sbyte status = 3;
      if (PBid == -1)
      {
        int index = 0;
        if (0 < *((int*)((int)self + 32)))
        {
          int* constraints = (int*)((int)self + 20); int* current = ((int*)((int)self + 52)); int offset = 0;
          do
          {
            // +52 is set to each record before PBConstCheckConstraint runs on it. After the loop it holds the last
            // record.
            int constraint = offset + *constraints;
            *current = constraint;
            // PBConstCheckConstraint still runs on every constraint after the status has reached 0, so the later
            // constraints are checked all the same.
            sbyte result = PBConstCheckConstraint(self, (PB_CONSTRAINT*)constraint, dontFillConflict);
            if (status != 0)
            {
              if (result == 0) status = 0;
              else if (result == 2) status = 2;
              else if (status != 2 && result == 1) status = 1;
            }
            index = index + 1; offset = offset + 72;
          } while (index < *((int*)((int)self + 32)));
        }
      }
      else
      {
        int selected = (*((int*)((int)self + 20))) + (PBid * 72);
        *((int*)((int)self + 52)) = selected;
        // A single check returns PBConstCheckConstraint's result as it is, with no folding.
        status = PBConstCheckConstraint(self, (PB_CONSTRAINT*)selected, dontFillConflict);
      }
      return status;
    }

    /// <summary>
    /// Stores goal without looking at the bytes at +20 and +21 and without flooring, so a negative
    /// goal is kept as given. self is not read.
    /// </summary>
    public static unsafe void PBConstSetGoal(PBConst* self, PB_CONSTRAINT* pbconstraint, int goal) { *((int*)((int)pbconstraint + 4)) = goal; }

    /// <summary>
    /// Start, used end and capacity end all zero: the empty state the other bool helpers test for.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.an* BoolVectorInit(std.an* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    public static unsafe void BoolVectorTidy(std.an* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    /// <summary>
    /// Releases each element's buffer through DestroyRange before deleting the block, because those
    /// inner buffers are reachable only through the elements. The three addresses end null.
    /// </summary>
    public static unsafe void IntVectorVectorTidy(std.ap* self)
    {
      uint first = ((uint)(*((int*)((int)self + 4))));
      if (first != 0u)
      {
        DestroyRange((std.p*)first, (std.p*)(*((int*)((int)self + 8))), ((std.ca*)self), default(std._Nonscalar_ptr_iterator_tag));
        delete((void*)(*((int*)((int)self + 4))));
      }
      *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ao* IntVectorIterInit(std.ao* self) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cx* EntryVectorInit(std.cx* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    public static unsafe std.ee* EntryVectorBegin(std.cx* self, std.ee* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe std.ee* EntryVectorEnd(std.cx* self, std.ee* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    public static unsafe PB_ENTRY_CONSTRAINT* EntryVectorAt(std.cx* self, uint _Off) { return (PB_ENTRY_CONSTRAINT*)((int)(_Off * 12u) + *((int*)((int)self + 4))); }

    public static unsafe PB_ENTRY_CONSTRAINT* EntryIterDeref(std.ee* self) { return (PB_ENTRY_CONSTRAINT*)(*((int*)self)); }

    public static unsafe std.ee* EntryIterIncrement(std.ee* self) { *((int*)self) = ((*((int*)self)) + 12); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool EntryIterNotEqual(std.ee* self, std.ee* _Right) { return *((int*)self) != *((int*)_Right); }

    /// <summary>
    /// Each list element is a 16-byte vector object, so _Off 2 lands 32 bytes past the start.
    /// </summary>
    public static unsafe std.cu* VarIdxListAt(std.ef* self, uint _Off) { return (std.cu*)((int)(_Off * 16u) + *((int*)((int)self + 4))); }

    public static unsafe PB_VAR_IDX* VarIdxVectorAt(std.cu* self, uint _Off) { return (PB_VAR_IDX*)((int)(_Off * 8u) + *((int*)((int)self + 4))); }

    /// <summary>
    /// One 72-byte record back from the used end, so at least one record must be present.
    /// </summary>
    public static unsafe PB_CONSTRAINT* ConstraintVectorBack(std.dr* self) { return (PB_CONSTRAINT*)(*((int*)((int)self + 8)) - 72); }

    /// <summary>
    /// Elements are one byte, so the capacity is used directly as the byte count. Capacity 0 leaves
    /// the vector empty and returns false. Example: capacity 10 gives a block of 10, with end =
    /// start + 10.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool BoolVectorBuy(std.an* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (uint.MaxValue < _Capacity) aky(self); else { int memory = (int)@new(_Capacity); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = memory + (int)_Capacity; } return true; }

    public static unsafe void BoolVectorRelease(std.an* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.eh* BoolValInit(std.eh* self, std.cb* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cb* BoolAllocatorInit(std.cb* self) { return self; }

    /// <summary>
    /// Same teardown as IntVectorVectorTidy: inner buffers first, then the block, then null
    /// addresses.
    /// </summary>
    public static unsafe void IntVectorVectorRelease(std.ap* self)
    {
      uint first = ((uint)(*((int*)((int)self + 4))));
      if (first != 0u)
      {
        DestroyRange((std.p*)first, (std.p*)(*((int*)((int)self + 8))), ((std.ca*)self), default(std._Nonscalar_ptr_iterator_tag));
        delete((void*)(*((int*)((int)self + 4))));
      }
      *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0;
    }

    /// <summary>
    /// Measured to the capacity end and divided by 12. Example: start 1000 and capacity end 1060
    /// give 5.
    /// </summary>
    public static unsafe uint EntryVectorCapacity(std.cx* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 12)) - (int)first) / 12)); }

    public static unsafe PB_ENTRY_CONSTRAINT* EntryVectorFill(std.cx* self, PB_ENTRY_CONSTRAINT* _Ptr, uint _Count, PB_ENTRY_CONSTRAINT* _Val) { aii(_Ptr, _Count, _Val, ((std.db*)self), default(std._Nonscalar_ptr_iterator_tag)); return (PB_ENTRY_CONSTRAINT*)((int)(_Count * 12u) + (int)_Ptr); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.db* EntryAllocatorInit(std.db* self) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ee* EntryIterInit(std.ee* self, PB_ENTRY_CONSTRAINT* _Ptr) { *((int*)self) = ((int)_Ptr); return (self); }

    public static unsafe PB_ENTRY_CONSTRAINT* EntryIterPointer(std.ee* self) { return (PB_ENTRY_CONSTRAINT*)(*((int*)self)); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool EntryIterEquals(std.ee* self, std.ee* _Right) { return *((int*)self) == *((int*)_Right); }

    public static unsafe std.ee* EntryIterAdd(std.ee* self, std.ee* result, int _Off) { *((int*)result) = _Off * 12 + *((int*)self); return (result); }

    public static unsafe std.cy* VarIdxListBegin(std.ef* self, std.cy* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe uint VarIdxVectorCapacity(std.cu* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 12)) - (int)first) >> 3)); }

    public static unsafe std.eg* VarIdxVectorBegin(std.cu* self, std.eg* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    public static unsafe std.eg* VarIdxVectorEnd(std.cu* self, std.eg* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    public static unsafe PB_VAR_IDX* VarIdxVectorFill(std.cu* self, PB_VAR_IDX* _Ptr, uint _Count, PB_VAR_IDX* _Val) { aii(_Ptr, _Count, _Val, ((std.cz*)self), default(std._Nonscalar_ptr_iterator_tag)); return (PB_VAR_IDX*)((int)(_Count * 8u) + (int)_Ptr); }

    public static unsafe PB_VAR_IDX* VarIdxIterPointer(std.eg* self) { return (PB_VAR_IDX*)(*((int*)self)); }

    public static unsafe std.eg* VarIdxIterAdd(std.eg* self, std.eg* result, int _Off) { *((int*)result) = _Off * 8 + *((int*)self); return (result); }

    public static unsafe std.cu* VarIdxListIterDeref(std.cy* self) { return (std.cu*)(*((int*)self)); }

    public static unsafe std.cy* VarIdxListIterAdd(std.cy* self, std.cy* result, int _Off) { *((int*)result) = _Off * 16 + *((int*)self); return (result); }

    public static unsafe std.cw* ConstraintVectorEnd(std.dr* self, std.cw* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    public static unsafe std.cw* ConstraintIterSubtract(std.cw* self, std.cw* result, int _Off) { *((int*)result) = *((int*)self) - _Off * 72; return result; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ee* EntryIterInit(std.ee* self, std.ee* _Iter) { *((int*)self) = *((int*)_Iter); return self; }

    /// <summary>
    /// The signed byte difference is divided by 12. Example: 1036 - 1000 gives 3.
    /// </summary>
    public static unsafe int EntryIterSubtract(std.ee* self, std.ee* _Right) { return (*((int*)self) - *((int*)_Right)) / 12; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.eg* VarIdxIterInit(std.eg* self, PB_VAR_IDX* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.eg* VarIdxIterInit(std.eg* self, std.eg* _Iter) { *((int*)self) = *((int*)_Iter); return self; }

    public static unsafe int VarIdxIterSubtract(std.eg* self, std.eg* _Right) { return (*((int*)self) - *((int*)_Right)) >> 3; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cy* VarIdxListIterInit(std.cy* self, std.cu* _Ptr) { *((int*)self) = ((int)_Ptr); return self; }

    /// <summary>
    /// Divides by 72 rather than shifting. Example: start 1000 and used end 1144 give 2.
    /// </summary>
    public static unsafe uint ConstraintVectorSize(std.dr* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) / 72)); }

    /// <summary>
    /// 59652323 is 4294967295 / 72 rounded down, the most 72-byte records whose byte total fits in
    /// 32 bits.
    /// </summary>
    public static unsafe uint ConstraintVectorMaxSize(std.dr* self) { return (59652323u); }

    /// <summary>
    /// Forwards to the tagged DestroyRange, which runs ConstraintRelease on each record in the
    /// range.
    /// </summary>
    public static unsafe void ConstraintVectorDestroyRange(std.dr* self, PB_CONSTRAINT* _First, PB_CONSTRAINT* _Last) { DestroyRange(_First, _Last, (std.cv*)self, default(std._Nonscalar_ptr_iterator_tag)); }

    /// <summary>
    /// 72 bytes per record. The Buy helper keeps _Count at or below 59652323 before allocating.
    /// </summary>
    public static unsafe PB_CONSTRAINT* ConstraintAllocate(std.cv* self, uint _Count, void* __unnamed001) { return ((PB_CONSTRAINT*)@new(_Count * 72u)); }

    public static unsafe void ConstraintDeallocate(std.cv* self, PB_CONSTRAINT* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    public static unsafe PB_ENTRY_CONSTRAINT* EntryIterValue(std.ee* self) { return (PB_ENTRY_CONSTRAINT*)(*((int*)self)); }

    public static unsafe std.ee* EntryIterSubtract(std.ee* self, std.ee* result, int _Off) { *((int*)result) = *((int*)self) - _Off * 12; return (result); }

    public static unsafe PB_VAR_IDX* VarIdxIterDeref(std.eg* self) { return (PB_VAR_IDX*)(*((int*)self)); }

    public static unsafe std.eg* VarIdxIterSubtract(std.eg* self, std.eg* result, int _Off) { *((int*)result) = *((int*)self) - (_Off << 3); return (result); }

    /// <summary>
    /// Measured to the capacity end and divided by 72.
    /// </summary>
    public static unsafe uint ConstraintVectorCapacity(std.dr* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 12)) - (int)first) / 72)); }

    public static unsafe PB_CONSTRAINT* ConstraintVectorFill(std.dr* self, PB_CONSTRAINT* _Ptr, uint _Count, PB_CONSTRAINT* _Val) { aii(_Ptr, _Count, _Val, ((std.cv*)self), default(std._Nonscalar_ptr_iterator_tag)); return (PB_CONSTRAINT*)((int)(_Count * 72u) + (int)_Ptr); }

    public static unsafe uint ConstraintAllocatorMaxSize(std.cv* self) { return (59652323u); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ConstraintIterNotEqual(std.cw* self, std.cw* _Right) { return *((int*)self) != *((int*)_Right); }

    public static unsafe int ConstraintIterSubtract(std.cw* self, std.cw* _Right) { return (*((int*)self) - *((int*)_Right)) / 72; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ConstraintIterEquals(std.cw* self, std.cw* _Right) { return *((int*)self) == *((int*)_Right); }

    public static unsafe void FillN(PB_ENTRY_CONSTRAINT* _First, uint _Count, PB_ENTRY_CONSTRAINT* _Val, std.db* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe void FillN(PB_VAR_IDX* _First, uint _Count, PB_VAR_IDX* _Val, std.cz* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe void DestroyRange(PB_CONSTRAINT* _First, PB_CONSTRAINT* _Last, std.cv* _Al) { DestroyRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    /// <summary>
    /// Copies _Val over each existing record with ConstraintCopy, 72 bytes at a time. The caller's
    /// _First ends equal to _Last.
    /// </summary>
    public static unsafe void FillRange(std.cw* _First, std.cw* _Last, PB_CONSTRAINT* _Val)
    {
      if (*((int*)_First) != *((int*)_Last))
      {
        do
        {
          ConstraintCopy((PB_CONSTRAINT*)(*((int*)_First)), _Val);
          *((int*)_First) = ((*((int*)_First)) + 72);
        } while (*((int*)_First) != *((int*)_Last));
      }
    }

    public static unsafe PB_CONSTRAINT* Allocate(uint _Count, PB_CONSTRAINT* __unnamed001) { return (((PB_CONSTRAINT*)@new(_Count * 72u))); }

    public static unsafe void FillN(PB_CONSTRAINT* _First, uint _Count, PB_CONSTRAINT* _Val, std.cv* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    /// <summary>
    /// The plain fields from +0 to +37 are copied one by one. The int vector at +40 goes through
    /// IntVectorAssign and the entry vector at +56 through EntryVectorAssign.
    /// </summary>
    public static unsafe PB_CONSTRAINT* ConstraintCopy(PB_CONSTRAINT* self, PB_CONSTRAINT* source) { *((int*)self) = *((int*)source); *((int*)((int)self + 4)) = *((int*)((int)source + 4)); *((int*)((int)self + 8)) = *((int*)((int)source + 8)); *((int*)((int)self + 12)) = *((int*)((int)source + 12)); *((int*)((int)self + 16)) = *((int*)((int)source + 16)); *(((byte*)((int)self + 20))) = *(((byte*)((int)source + 20))); *(((byte*)((int)self + 21))) = *(((byte*)((int)source + 21))); *(((sbyte*)((int)self + 22))) = *(((sbyte*)((int)source + 22))); *((int*)((int)self + 24)) = *((int*)((int)source + 24)); *((int*)((int)self + 28)) = *((int*)((int)source + 28)); *((int*)((int)self + 32)) = *((int*)((int)source + 32)); *(((sbyte*)((int)self + 36))) = *(((sbyte*)((int)source + 36))); *(((byte*)((int)self + 37))) = *(((byte*)((int)source + 37))); IntVectorAssign(((std.p*)((int)self + 40)), ((std.p*)((int)source + 40))); EntryVectorAssign(((std.cx*)((int)self + 56)), ((std.cx*)((int)source + 56))); return (self); }

    public static unsafe std.eg* VarIdxIterIncrement(std.eg* self) { *((int*)self) = ((*((int*)self)) + 8); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarIdxIterNotEqual(std.eg* self, std.eg* _Right) { return *((int*)self) != *((int*)_Right); }

    /// <summary>
    /// One step is 72 bytes, the size of a PB_CONSTRAINT record.
    /// </summary>
    public static unsafe std.cw* ConstraintIterIncrement(std.cw* self) { *((int*)self) = ((*((int*)self)) + 72); return self; }

    /// <summary>
    /// Frees the block outright, so capacity drops to 0 along with size.
    /// </summary>
    public static unsafe void EntryVectorClear(std.cx* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarIdxIterEquals(std.eg* self, std.eg* _Right) { return *((int*)self) == *((int*)_Right); }

    public static unsafe std.dc* EntryConstIterAdd(std.dc* self, std.dc* result, int _Off) { *((int*)result) = _Off * 12 + *((int*)self); return (result); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ee* __unnamed000, PB_ENTRY_CONSTRAINT** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ee* __unnamed000, std.ee* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.eg* __unnamed000, std.eg* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.cw* __unnamed000, PB_CONSTRAINT** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Copies records from the source range into consecutive slots starting at _Dest with
    /// ConstraintCopy, and returns the slot after the last record written. The caller's _First is
    /// advanced until it equals _Last.
    /// </summary>
    public static unsafe PB_CONSTRAINT* CopyConstructRange(std.cw* _First, std.cw* _Last, PB_CONSTRAINT* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
      if (*((int*)_First) != *((int*)_Last))
      {
        do
        {
          ConstraintCopy(_Dest, (PB_CONSTRAINT*)(*((int*)_First)));
          _Dest = (PB_CONSTRAINT*)((int)_Dest + 72);
          *((int*)_First) = *((int*)_First) + 72;
        } while (*((int*)_First) != *((int*)_Last));
      }
      return _Dest;
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(PB_CONSTRAINT** __unnamed000, PB_CONSTRAINT** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Runs ConstraintRelease on each record in order. Freeing the array itself is left to the caller.
    /// </summary>
    public static unsafe void DestroyRange(PB_CONSTRAINT* _First, PB_CONSTRAINT* _Last, std.cv* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
      if ((int)_First != (int)_Last)
      {
        do
        {
          ConstraintRelease(_First);
          _First = (PB_CONSTRAINT*)((int)_First + 72);
        } while ((int)_First != (int)_Last);
      }
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.cw* __unnamed000, std.cw* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// The 72-byte counterpart of the backward copy for vectors: _Last and _Dest step back before
    /// each ConstraintCopy, so a destination that overlaps the source and lies after it is filled
    /// safely. self receives the final _Dest, the lowest slot written.
    /// </summary>
    public static unsafe std.cw* CopyBackwardRange(std.cw* self, std.cw* _First, std.cw* _Last, std.cw* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
      if (*((int*)_First) != *((int*)_Last))
      {
        do
        {
          *((int*)_Last) = ((*((int*)_Last)) + -72);
          int source = *((int*)_Last);
          *((int*)_Dest) = ((*((int*)_Dest)) + -72);
          ConstraintCopy((PB_CONSTRAINT*)(*((int*)_Dest)), (PB_CONSTRAINT*)source);
        } while (*((int*)_First) != *((int*)_Last));
      }
      *((int*)self) = *((int*)_Dest);
      return self;
    }

    /// <summary>
    /// Forwards with the tag, returning the address after the last copied entry.
    /// </summary>
    public static unsafe PB_ENTRY_CONSTRAINT* CopyRange(std.dc _First, std.dc _Last, PB_ENTRY_CONSTRAINT* _Dest) { return CopyRange(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe std.ee* EntryIterDecrement(std.ee* self) { *((int*)self) = ((*((int*)self)) + -12); return self; }

    public static unsafe std.eg* VarIdxIterDecrement(std.eg* self) { *((int*)self) = ((*((int*)self)) + -8); return self; }

    /// <summary>
    /// Forwards to Construct(PB_CONSTRAINT*, PB_CONSTRAINT*), which does nothing for a null slot.
    /// </summary>
    public static unsafe void ConstraintConstruct(std.cv* self, PB_CONSTRAINT* _Ptr, PB_CONSTRAINT* _Val) { Construct(_Ptr, _Val); }

    /// <summary>
    /// ConstraintRelease releases the record's contents. The 72-byte slot stays with its owner.
    /// </summary>
    public static unsafe void ConstraintDestroy(std.cv* self, PB_CONSTRAINT* _Ptr) { ConstraintRelease(_Ptr); }

    public static unsafe std.cw* ConstraintIterDecrement(std.cw* self) { *((int*)self) = ((*((int*)self)) + -72); return self; }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.eg* __unnamed000, PB_VAR_IDX** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Builds a constraint in place at _Ptr by ConstraintInit, or nothing if _Ptr is null. The storage is
    /// never freed here.
    /// </summary>
    public static unsafe void Construct(PB_CONSTRAINT* _Ptr, PB_CONSTRAINT* _Val)
    {
      PB_CONSTRAINT* target = _Ptr;
      bool constructed = false;
      try
      {
        if (_Ptr != null)
        {
          ConstraintInit(_Ptr, _Val);
        }
        constructed = true;
      }
      finally
      {
        if (!constructed) delete(((void*)target), ((void*)_Ptr));
      }
    }

    public static unsafe void Destroy(PB_CONSTRAINT* _Ptr) { ConstraintRelease(_Ptr); }

    /// <summary>
    /// ConstraintRelease always runs. The record memory is deleted only when bit 0 of flags is set.
    /// </summary>
    public static unsafe void* ConstraintDelete(PB_CONSTRAINT* self, uint flags) { ConstraintRelease(self); if ((flags & 1u) != 0u) delete(((void*)self)); return (((void*)self)); }

    /// <summary>
    /// Compares the two addresses as unsigned values, so it only orders iterators into the same
    /// block.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool EntryIterLess(std.ee* self, std.ee* _Right) { return ((uint)(*((int*)self))) < ((uint)(*((int*)_Right))); }

    /// <summary>
    /// The pair stores the first iterator's address at +0 and the second's at +4.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ei* EntryIterPairInit(std.ei* self, std.ee* _Val1, std.ee* _Val2) { *((int*)self) = *((int*)_Val1); *((int*)((int)self + 4)) = *((int*)_Val2); return (self); }

    public static unsafe int* IteratorDifference(std.ej* __unnamed000) { return null; }

    public static unsafe PB_ENTRY_CONSTRAINT* IteratorValue(std.ej* __unnamed000) { return null; }

    /// <summary>
    /// Both arguments are reinterpreted as signed ints and their magnitudes compared, so 4294967293
    /// (-3) against 2 gives 3 &lt; 2, false. An argument of 2147483648 becomes int.MinValue, for
    /// which Math.Abs throws OverflowException.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool abs_lit(uint i, uint j) { return Math.Abs((int)i) < Math.Abs((int)j); }

    /// <summary>
    /// Reverse iterators over vectors of vectors step 16 bytes. rbegin holds the used end and
    /// dereferences the element 16 bytes below it.
    /// </summary>
    public static unsafe std.ek* IntVectorVectorReverseBegin(std.ap* self, std.ek* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    public static unsafe std.ek* IntVectorVectorReverseEnd(std.ap* self, std.ek* result) { *((int*)result) = *((int*)((int)self + 4)); return result; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ek* IntVectorReverseIterInit(std.ek* self) { return self; }

    public static unsafe std.p* IntVectorReverseIterDeref(std.ek* self) { return (std.p*)(*((int*)self) - 16); }

    public static unsafe std.ek* IntVectorReverseIterIncrement(std.ek* self) { *((int*)self) = ((*((int*)self)) + -16); return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ek* IntVectorReverseIterInit(std.ek* self, std.ao* _Right) { *((int*)self) = *((int*)_Right); return self; }

    public static unsafe std.p* IntVectorReverseIterArrow(std.ek* self) { return (std.p*)(*((int*)self) - 16); }

    public static unsafe std.ay* VarPolVectorEnd(std.ax* self, std.ay* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    /// <summary>
    /// VARPOL elements are 16 bytes, so the byte distance is shifted by 4.
    /// </summary>
    public static unsafe uint VarPolVectorSize(std.ax* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 4)); }

    public static unsafe uint VarPolVectorMaxSize(std.ax* self) { return (268435455u); }

    /// <summary>
    /// Empty body: VARPOL elements own nothing, so no per-element release is needed.
    /// </summary>
    public static unsafe void VarPolVectorDestroyRange(std.ax* self, VARPOL* _First, VARPOL* _Last) { }

    /// <summary>
    /// 16 bytes per element. VarPolVectorBuy keeps _Count at or below 268435455.
    /// </summary>
    public static unsafe VARPOL* VarPolAllocate(std.aw* self, uint _Count, void* __unnamed001) { return ((VARPOL*)@new(_Count * 16u)); }

    public static unsafe void VarPolDeallocate(std.aw* self, VARPOL* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    public static unsafe uint VarPolVectorCapacity(std.ax* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 12)) - (int)first) >> 4)); }

    public static unsafe VARPOL* VarPolVectorFill(std.ax* self, VARPOL* _Ptr, uint _Count, VARPOL* _Val) { aii(_Ptr, _Count, _Val, ((std.aw*)self), default(std._Nonscalar_ptr_iterator_tag)); return (VARPOL*)((int)(_Count * 16u) + (int)_Ptr); }

    public static unsafe uint VarPolAllocatorMaxSize(std.aw* self) { return (268435455u); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarPolIterNotEqual(std.ay* self, std.ay* _Right) { return *((int*)self) != *((int*)_Right); }

    public static unsafe std.ay* VarPolIterSubtract(std.ay* self, std.ay* result, int _Off) { *((int*)result) = *((int*)self) - _Off * 16; return (result); }

    public static unsafe int VarPolIterSubtract(std.ay* self, std.ay* _Right) { return (*((int*)self) - *((int*)_Right)) >> 4; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarPolIterEquals(std.ay* self, std.ay* _Right) { return *((int*)self) == *((int*)_Right); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ReverseIterNotEqual(std.ek* _Left, std.ek* _Right) { return *((int*)_Left) != *((int*)_Right); }

    public static unsafe void DestroyRange(VARPOL* _First, VARPOL* _Last, std.aw* _Al) { }

    public static unsafe VARPOL* Allocate(uint _Count, VARPOL* __unnamed001) { return (((VARPOL*)@new(_Count * 16u))); }

    public static unsafe void FillN(VARPOL* _First, uint _Count, VARPOL* _Val, std.aw* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe std.ay* VarPolIterIncrement(std.ay* self) { *((int*)self) = ((*((int*)self)) + 16); return self; }

    /// <summary>
    /// Compares contents through IntVectorEquals, not the two addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool AreEqual(std.p* _Left, std.p* _Right) { return IntVectorEquals(_Left, _Right); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool AreEqual(std.ek* _Left, std.ek* _Right) { return *((int*)_Left) == *((int*)_Right); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ay* __unnamed000, VARPOL** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(VARPOL** __unnamed000, VARPOL** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void DestroyRange(VARPOL* _First, VARPOL* _Last, std.aw* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) { }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ay* __unnamed000, std.ay* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void VarPolDestroy(std.aw* self, VARPOL* _Ptr) { }

    public static unsafe std.ay* VarPolIterDecrement(std.ay* self) { *((int*)self) = ((*((int*)self)) + -16); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorReverseIterEquals(std.ek* self, std.ek* _Right) { return *((int*)self) == *((int*)_Right); }

    public static unsafe void Destroy(VARPOL* _Ptr) { }

    /// <summary>
    /// Compares the two addresses as unsigned values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntIterLess(std.ad* self, std.ad* _Right) { return ((uint)(*((int*)self))) < ((uint)(*((int*)_Right))); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorIterLess(std.ao* self, std.ao* _Right) { return ((uint)(*((int*)self))) < ((uint)(*((int*)_Right))); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.el* IntIterPairInit(std.el* self, std.ad* _Val1, std.ad* _Val2) { *((int*)self) = *((int*)_Val1); *((int*)((int)self + 4)) = *((int*)_Val2); return (self); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.em* IntVectorIterPairInit(std.em* self, std.ao* _Val1, std.ao* _Val2) { *((int*)self) = *((int*)_Val1); *((int*)((int)self + 4)) = *((int*)_Val2); return (self); }

    public static unsafe int* IteratorDifference(std.eo* __unnamed000) { return null; }

    public static unsafe int* IteratorValue(std.eo* __unnamed000) { return null; }

    /// <summary>
    /// Swaps the two vectors the iterators point at, not the iterators themselves.
    /// </summary>
    public static unsafe void IntVectorIterSwap(std.ao* _Left, std.ao* _Right) { IntVectorSwap((std.p*)(*((int*)_Left)), (std.p*)(*((int*)_Right))); }

    public static unsafe int* IteratorDifference(std.ep* __unnamed000) { return null; }

    public static unsafe std.p* IteratorValue(std.ep* __unnamed000) { return null; }

    public static unsafe void Swap(std.p* _Left, std.p* _Right) { IntVectorSwap(_Left, _Right); }

    /// <summary>
    /// Exchanges all three addresses of the two vectors, with no element copied and nothing
    /// allocated or freed. Each buffer changes owner and stays valid.
    /// </summary>
    public static unsafe void IntVectorSwap(std.p* self, std.p* _Right)
    {
      int first = *((int*)((int)self + 4));
      *((int*)((int)self + 4)) = *((int*)((int)_Right + 4));
      *((int*)((int)_Right + 4)) = first;
      int last = *((int*)((int)self + 8));
      *((int*)((int)self + 8)) = *((int*)((int)_Right + 8));
      *((int*)((int)_Right + 8)) = last;
      int end = *((int*)((int)self + 12));
      *((int*)((int)self + 12)) = *((int*)((int)_Right + 12));
      *((int*)((int)_Right + 12)) = end;
    }

    public static unsafe void Swap(int* _Left, int* _Right) { int value = *_Left; *_Left = *_Right; *_Right = value; }

    /// <summary>
    /// Always true: both arguments are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool AreEqual(std.bb* __unnamed000, std.bb* __unnamed001) { return (true); }

    /// <summary>
    /// Exchanges the two pointer values themselves. Nothing they point at is touched.
    /// </summary>
    public static unsafe void Swap(int** _Left, int** _Right) { int* value = *_Left; *_Left = *_Right; *_Right = value; }

    /// <summary>
    /// Releases three members in turn: the vector at +32, then the vector of vectors at +4 (each
    /// element's buffer first, then its block), then the vector at +16. Each member ends with null
    /// addresses, so a repeat call frees nothing.
    /// </summary>
    public static unsafe void DecideVRelease(Decide_V* self)
    {
      uint buffer = ((uint)(*((int*)((int)self + 32 + 4))));
      if (buffer != 0u) delete((void*)buffer);
      *((int*)((int)self + 32 + 4)) = 0; *((int*)((int)self + 32 + 8)) = 0; *((int*)((int)self + 32 + 12)) = 0;
      uint lists = ((uint)(*((int*)((int)self + 4))));
      if (lists != 0u)
      {
        DestroyRange((std.p*)lists, (std.p*)(*((int*)((int)self + 8))), ((std.ca*)self), default(std._Nonscalar_ptr_iterator_tag));
        delete((void*)(*((int*)((int)self + 4))));
      }
      *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0;
      uint values = ((uint)(*((int*)((int)self + 16 + 4))));
      if (values != 0u) delete((void*)values);
      *((int*)((int)self + 16 + 4)) = 0; *((int*)((int)self + 16 + 8)) = 0; *((int*)((int)self + 16 + 12)) = 0;
    }

    /// <summary>
    /// The queue that PBConstRefresh, PBConstClearQueue and PBConstSetVarCount empty by freeing its
    /// block.
    /// </summary>
    public static unsafe std.p* PBConstQueue(PBConst* self) { return (((std.p*)((int)self + 112))); }

    public static unsafe void UIntVectorRelease(std.aj* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    public static unsafe void LNodeVectorRelease(std.cs* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    public static unsafe void VarPolVectorRelease(std.ax* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    public static unsafe void LNodeVectorClear(std.cs* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    public static unsafe void VarPolVectorClear(std.ax* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    /// <summary>
    /// x = 1 starts a measurement: the rounded clock goes to +4 and the result at +8 is zeroed. x =
    /// 2 stops it: the rounded clock goes to +0, and +8 becomes the elapsed difference times 0.001.
    /// Any other x changes nothing. Every call returns the value at +8.
    /// </summary>
    public static unsafe double TimerMeasure(Timer* self, int x)
    {
      if (x == 1)
      {
        *((int*)((int)self + 4)) = (clock() / 1000) * 1000;
        *((double*)((int)self + 8)) = 0d;
      }
      else if (x == 2)
      {
        // Integer division drops the last three digits, so 12345 becomes 12000. Example: start
        // 12000 and stop 15000 give (15000 - 12000) * 0.001 = 3.0.
        int now = (clock() / 1000) * 1000;
        *((int*)self) = now;
        *((double*)((int)self + 8)) = (now - (*((int*)((int)self + 4)))) * 0.001;
      }
      return (*((double*)((int)self + 8)));
    }

    public static unsafe void Destroy(sbyte* _Ptr) { }

    /// <summary>
    /// The level is the int at +52. DecideVSetFlag writes the byte at +56.
    /// </summary>
    public static unsafe int DecideVLevel(Decide_V* self) { return (*((int*)((int)self + 52))); }

    public static unsafe void DecideVSetFlag(Decide_V* self, byte x) { *(((byte*)((int)self + 56))) = x; }

    /// <summary>
    /// Sizes three per-variable members to VarNum * 2 + 1 entries, with new bool entries false and
    /// new int entries 0. It then empties the queue at +112 and the vector of vectors at +128,
    /// freeing their blocks and, for the latter, each inner buffer first.
    /// </summary>
    public static unsafe void PBConstSetVarCount(PBConst* self, int VarNum)
    {
      // Example: VarNum 5 gives 11 entries and VarNum 0 gives 1. The product is computed as int
      // and then cast to uint.
      uint size = (uint)(VarNum * 2 + 1);
      VarIdxListResize(((std.ef*)self), size);
      BoolVectorResize(((std.an*)((int)self + 36)), size, false);
      IntVectorResize(((std.p*)((int)self + 80)), size, 0);
      uint queue = ((uint)(*((int*)((int)self + 112 + 4)))); if (queue != 0u) delete((void*)queue);
      *((int*)((int)self + 112 + 4)) = 0; *((int*)((int)self + 112 + 8)) = 0; *((int*)((int)self + 112 + 12)) = 0;
      // Freeing each inner buffer through DestroyRange comes before the outer block is deleted,
      // because only the elements hold those buffers.
      PBConst* lists = ((PBConst*)((int)self + 128));
      uint first = ((uint)(*((int*)((int)lists + 4))));
      if (first != 0u)
      {
        DestroyRange((std.p*)first, (std.p*)(*((int*)((int)lists + 8))), ((std.ca*)lists), default(std._Nonscalar_ptr_iterator_tag));
        delete((void*)(*((int*)((int)lists + 4))));
      }
      *((int*)((int)lists + 4)) = 0; *((int*)((int)lists + 8)) = 0; *((int*)((int)lists + 12)) = 0;
    }

    /// <summary>
    /// These accessors read counters at fixed offsets of PBConst and Diagnose. None of the shown
    /// code writes them.
    /// </summary>
    public static unsafe int PBConstCounterD(PBConst* self) { return (*((int*)((int)self + 68))); }

    public static unsafe int PBConstCounterB(PBConst* self) { return (*((int*)((int)self + 60))); }

    public static unsafe int PBConstCounterA(PBConst* self) { return (*((int*)((int)self + 56))); }

    public static unsafe int PBConstCounterC(PBConst* self) { return (*((int*)((int)self + 64))); }

    /// <summary>
    /// The Deduce values are doubles at +64, +72 and +96. The step count at +72 is the one
    /// DeduceAddStep increases.
    /// </summary>
    public static unsafe double DeduceValueA(Deduce* self) { return (*((double*)((int)self + 64))); }

    public static unsafe double DeduceSteps(Deduce* self) { return (*((double*)((int)self + 72))); }

    public static unsafe double DeduceValueC(Deduce* self) { return (*((double*)((int)self + 96))); }

    public static unsafe int DiagnoseConflicts(Diagnose* self) { return (*((int*)((int)self + 108))); }

    public static unsafe int DiagnoseLevelsJumped(Diagnose* self) { return (*((int*)((int)self + 112))); }

    public static unsafe int DiagnoseCountC(Diagnose* self) { return (*((int*)((int)self + 116))); }

    public static unsafe int DiagnoseCountD(Diagnose* self) { return (*((int*)((int)self + 120))); }

    public static unsafe int DiagnoseCountF(Diagnose* self) { return (*((int*)((int)self + 132))); }

    public static unsafe int DiagnoseCountE(Diagnose* self) { return (*((int*)((int)self + 128))); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe Parser* ParserInit(Parser* self) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe Timer* TimerInit(Timer* self) { return self; }

    /// <summary>
    /// Sizes every per-variable member to varnum entries. New int entries at +0 and +160 get -1,
    /// char entries at +16, +32 and +48 get 0, bool entries at +80 get false, and the uint vectors
    /// at +96, +112 and +128 get 0.
    /// </summary>
    public static unsafe void VarResize(VAR* self, int varnum)
    {
      IntVectorResize(((std.p*)self), ((uint)varnum), -1);
      CharVectorResize(((std.al*)((int)self + 16)), ((uint)varnum), 0);
      CharVectorResize(((std.al*)((int)self + 32)), ((uint)varnum), 0);
      CharVectorResize(((std.al*)((int)self + 48)), ((uint)varnum), 0);
      // The fill for the char vector at +64 depends on the InitDecTo0 flag: 0 when it is true, 1
      // otherwise.
      if (InitDecTo0)
        CharVectorResize(((std.al*)((int)self + 64)), ((uint)varnum), 0);
      else
        CharVectorResize(((std.al*)((int)self + 64)), ((uint)varnum), 1);
      BoolVectorResize(((std.an*)((int)self + 80)), ((uint)varnum), false);
      UIntVectorResize(((std.aj*)((int)self + 96)), ((uint)varnum), 0u);
      UIntVectorResize(((std.aj*)((int)self + 112)), ((uint)varnum), 0u);
      UIntVectorResize(((std.aj*)((int)self + 128)), ((uint)varnum), 0u);
      // The vectors of int vectors at +144, +176 and +192 are sized by IntVectorVectorResize, with no fill value.
      IntVectorVectorResize(((std.ap*)((int)self + 144)), ((uint)varnum));
      IntVectorResize(((std.p*)((int)self + 160)), ((uint)varnum), -1);
      IntVectorVectorResize(((std.ap*)((int)self + 176)), ((uint)varnum));
      IntVectorVectorResize(((std.ap*)((int)self + 192)), ((uint)varnum));
    }

    /// <summary>
    /// Zeros the words at +0 and +4 and stores 999999 in both +8 and +12.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe VARPOL* VarPolInit(VARPOL* self) { *((int*)self) = 0; *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 999999; *((int*)((int)self + 12)) = 999999; return (self); }

    /// <summary>
    /// The int at +0 and the bytes at +4 and +5 start at 0. The 8-byte element has two padding
    /// bytes.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe LNODE* LNodeInit(LNODE* self) { *((int*)self) = 0; *(((sbyte*)((int)self + 4))) = 0; *(((sbyte*)((int)self + 5))) = 0; return (self); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.aj* UIntVectorInit(std.aj* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    /// <summary>
    /// Frees the block, so capacity drops to 0 as well as size.
    /// </summary>
    public static unsafe void UIntVectorClear(std.aj* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.al* CharVectorInit(std.al* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    public static unsafe void CharVectorTidy(std.al* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    public static unsafe void CharVectorRelease(std.al* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    public static unsafe void BoolVectorClear(std.an* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ap* IntVectorVectorInit(std.ap* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    /// <summary>
    /// Inner buffers are released through DestroyRange first, then the outer block, then all three
    /// addresses are nulled.
    /// </summary>
    public static unsafe void IntVectorVectorClear(std.ap* self) { uint first = ((uint)(*((int*)((int)self + 4)))); if (first != 0u) { DestroyRange((std.p*)first, (std.p*)(*((int*)((int)self + 8))), ((std.ca*)self), default(std._Nonscalar_ptr_iterator_tag)); delete((void*)(*((int*)((int)self + 4)))); } *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cs* LNodeVectorInit(std.cs* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    public static unsafe void LNodeVectorTidy(std.cs* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ax* VarPolVectorInit(std.ax* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    public static unsafe void VarPolVectorTidy(std.ax* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ef* VarIdxListInit(std.ef* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    /// <summary>
    /// Each 16-byte element owns a buffer, so DestroyRange releases them before the block is
    /// deleted. The addresses end null.
    /// </summary>
    public static unsafe void VarIdxListTidy(std.ef* self)
    {
      uint first = ((uint)(*((int*)((int)self + 4))));
      if (first != 0u)
      {
        DestroyRange((std.cu*)first, (std.cu*)(*((int*)((int)self + 8))), ((std.ct*)self), default(std._Nonscalar_ptr_iterator_tag));
        delete((void*)(*((int*)((int)self + 4))));
      }
      *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dr* ConstraintVectorInit(std.dr* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    /// <summary>
    /// ConstraintRelease runs on each record before the block is deleted. The vectors inside a record are only
    /// reachable through it.
    /// </summary>
    public static unsafe void ConstraintVectorTidy(std.dr* self)
    {
      uint first = ((uint)(*((int*)((int)self + 4))));
      if (first != 0u)
      {
        DestroyRange((PB_CONSTRAINT*)first, (PB_CONSTRAINT*)(*((int*)((int)self + 8))), ((std.cv*)self), default(std._Nonscalar_ptr_iterator_tag));
        delete((void*)(*((int*)((int)self + 4))));
      }
      *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.k* UIntAllocatorInit(std.k* self) { return self; }

    public static unsafe std.ak* CharVectorEnd(std.al* self, std.ak* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    /// <summary>
    /// Char elements are one byte, so the byte distance is the count with no shift.
    /// </summary>
    public static unsafe uint CharVectorSize(std.al* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : *((int*)((int)self + 8)) - (int)first)); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool CharVectorBuy(std.al* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (uint.MaxValue < _Capacity) bby(self); else { int memory = (int)@new(_Capacity); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = memory + (int)_Capacity; } return true; }

    public static unsafe void CharVectorClear(std.al* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.et* CharValInit(std.et* self, std.ae* _Al) { return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorVectorBuy(std.ap* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (268435455u < _Capacity) akr(self); else { uint bytes = _Capacity * 16u; int memory = (int)@new(bytes); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = (int)bytes + memory; } return true; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.eu* IntVectorValInit(std.eu* self, std.ca* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ca* IntVectorAllocatorInit(std.ca* self) { return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool LNodeVectorBuy(std.cs* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (536870911u < _Capacity) aqz(self); else { uint bytes = _Capacity * 8u; int memory = (int)@new(bytes); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = (int)bytes + memory; } return true; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ev* LNodeValInit(std.ev* self, std.dp* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dp* LNodeAllocatorInit(std.dp* self) { return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarPolVectorBuy(std.ax* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (268435455u < _Capacity) axb(self); else { uint bytes = _Capacity * 16u; int memory = (int)@new(bytes); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = (int)bytes + memory; } return true; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ew* VarPolValInit(std.ew* self, std.aw* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.aw* VarPolAllocatorInit(std.aw* self) { return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarIdxListBuy(std.ef* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (268435455u < _Capacity) bcf(self); else { uint bytes = _Capacity * 16u; int memory = (int)@new(bytes); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = (int)bytes + memory; } return true; }

    /// <summary>
    /// Same teardown as VarIdxListTidy: each element's buffer, then the block, then null addresses.
    /// </summary>
    public static unsafe void VarIdxListRelease(std.ef* self)
    {
      uint first = ((uint)(*((int*)((int)self + 4))));
      if (first != 0u)
      {
        DestroyRange((std.cu*)first, (std.cu*)(*((int*)((int)self + 8))), ((std.ct*)self), default(std._Nonscalar_ptr_iterator_tag));
        delete((void*)(*((int*)((int)self + 4))));
      }
      *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ex* VarIdxListValInit(std.ex* self, std.ct* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ct* VarIdxListAllocatorInit(std.ct* self) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cu* VarIdxVectorInit(std.cu* self) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; return self; }

    public static unsafe void VarIdxVectorRelease(std.cu* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ConstraintVectorBuy(std.dr* self, uint _Capacity) { *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if (_Capacity == 0u) return false; if (59652323u < _Capacity) aus(self); else { uint bytes = _Capacity * 72u; int memory = (int)@new(bytes); *((int*)((int)self + 4)) = memory; *((int*)((int)self + 8)) = memory; *((int*)((int)self + 12)) = (int)bytes + memory; } return true; }

    /// <summary>
    /// Records are released one by one with ConstraintRelease through DestroyRange before the block
    /// is deleted.
    /// </summary>
    public static unsafe void ConstraintVectorRelease(std.dr* self)
    {
      uint first = ((uint)(*((int*)((int)self + 4))));
      if (first != 0u)
      {
        DestroyRange((PB_CONSTRAINT*)first, (PB_CONSTRAINT*)(*((int*)((int)self + 8))), ((std.cv*)self), default(std._Nonscalar_ptr_iterator_tag));
        delete((void*)(*((int*)((int)self + 4))));
      }
      *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ey* ConstraintValInit(std.ey* self, std.cv* _Al) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cv* ConstraintAllocatorInit(std.cv* self) { return self; }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ak* CharIterInit(std.ak* self, std.ak* _Iter) { *((int*)self) = *((int*)_Iter); return (self); }

    public static unsafe sbyte* CharIterPointer(std.ak* self) { return (sbyte*)(*((int*)self)); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool CharIterNotEqual(std.ak* self, std.ak* _Right) { return *((int*)self) != *((int*)_Right); }

    public static unsafe std.ak* CharIterSubtract(std.ak* self, std.ak* result, int _Off) { *((int*)result) = *((int*)self) - _Off; return (result); }

    /// <summary>
    /// One byte per element, so the address difference is already the element count.
    /// </summary>
    public static unsafe int CharIterSubtract(std.ak* self, std.ak* _Right) { return *((int*)self) - *((int*)_Right); }

    public static unsafe uint CharVectorCapacity(std.al* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : *((int*)((int)self + 12)) - (int)first)); }

    public static unsafe uint CharVectorMaxSize(std.al* self) { return uint.MaxValue; }

    public static unsafe void CharVectorDestroyRange(std.al* self, sbyte* _First, sbyte* _Last) { }

    /// <summary>
    /// Returns _Ptr + _Count, just past the filled bytes.
    /// </summary>
    public static unsafe sbyte* CharVectorFill(std.al* self, sbyte* _Ptr, uint _Count, sbyte* _Val) { aii(_Ptr, _Count, _Val, ((std.ae*)self), default(std._Nonscalar_ptr_iterator_tag)); return (sbyte*)((int)_Ptr + (int)_Count); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dp* LNodeAllocatorInit(std.dp* self, std.dp* __unnamed000) { return self; }

    public static unsafe std.cy* VarIdxListEnd(std.ef* self, std.cy* result) { *((int*)result) = *((int*)((int)self + 8)); return result; }

    /// <summary>
    /// The list's elements are 16-byte vector objects, so the byte distance is shifted by 4.
    /// </summary>
    public static unsafe uint VarIdxListSize(std.ef* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 8)) - (int)first) >> 4)); }

    public static unsafe uint VarIdxListMaxSize(std.ef* self) { return (268435455u); }

    /// <summary>
    /// Forwards to the tagged DestroyRange for std.cu, which releases each element's buffer.
    /// </summary>
    public static unsafe void VarIdxListDestroyRange(std.ef* self, std.cu* _First, std.cu* _Last) { DestroyRange(_First, _Last, (std.ct*)self, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe std.cu* VarIdxVectorAllocate(std.ct* self, uint _Count, void* __unnamed001) { return ((std.cu*)@new(_Count * 16u)); }

    public static unsafe void VarIdxVectorDeallocate(std.ct* self, std.cu* _Ptr, uint __unnamed001) { delete(((void*)_Ptr)); }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cz* VarIdxAllocatorInit(std.cz* self) { return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool CharIterEquals(std.ak* self, std.ak* _Right) { return *((int*)self) == *((int*)_Right); }

    public static unsafe uint VarIdxListCapacity(std.ef* self) { uint first = ((uint)(*((int*)((int)self + 4)))); return ((uint)(first == 0u ? 0 : (*((int*)((int)self + 12)) - (int)first) >> 4)); }

    public static unsafe std.cu* VarIdxListFill(std.ef* self, std.cu* _Ptr, uint _Count, std.cu* _Val) { aii(_Ptr, _Count, _Val, ((std.ct*)self), default(std._Nonscalar_ptr_iterator_tag)); return (std.cu*)((int)(_Count * 16u) + (int)_Ptr); }

    public static unsafe uint VarIdxListAllocatorMaxSize(std.ct* self) { return (268435455u); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarIdxListIterNotEqual(std.cy* self, std.cy* _Right) { return *((int*)self) != *((int*)_Right); }

    public static unsafe std.cy* VarIdxListIterSubtract(std.cy* self, std.cy* result, int _Off) { *((int*)result) = *((int*)self) - _Off * 16; return (result); }

    public static unsafe int VarIdxListIterSubtract(std.cy* self, std.cy* _Right) { return (*((int*)self) - *((int*)_Right)) >> 4; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VarIdxListIterEquals(std.cy* self, std.cy* _Right) { return *((int*)self) == *((int*)_Right); }

    public static unsafe void DestroyRange(sbyte* _First, sbyte* _Last, std.ae* _Al) { }

    public static unsafe void FillN(sbyte* _First, uint _Count, sbyte* _Val, std.ae* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe void DestroyRange(std.cu* _First, std.cu* _Last, std.ct* _Al) { DestroyRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    /// <summary>
    /// Assigns _Val to every element in the range by VarIdxVectorAssign. The caller's _First ends at _Last.
    /// </summary>
    public static unsafe void FillRange(std.cy* _First, std.cy* _Last, std.cu* _Val)
    {
      if (*((int*)_First) != *((int*)_Last))
      {
        do
        {
          VarIdxVectorAssign((std.cu*)(*((int*)_First)), _Val);
          *((int*)_First) = ((*((int*)_First)) + 16);
        } while (*((int*)_First) != *((int*)_Last));
      }
    }

    public static unsafe std.cu* Allocate(uint _Count, std.cu* __unnamed001) { return (((std.cu*)@new(_Count * 16u))); }

    public static unsafe void FillN(std.cu* _First, uint _Count, std.cu* _Val, std.ct* _Al) { aii(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    public static unsafe std.ak* CharIterIncrement(std.ak* self) { *((int*)self) = ((*((int*)self)) + 1); return self; }

    public static unsafe std.cy* VarIdxListIterIncrement(std.cy* self) { *((int*)self) = ((*((int*)self)) + 16); return self; }

    public static unsafe void VarIdxVectorClear(std.cu* self) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; }

    public static unsafe std.dd* VarIdxConstIterAdd(std.dd* self, std.dd* result, int _Off) { *((int*)result) = _Off * 8 + *((int*)self); return (result); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ak* __unnamed000, sbyte** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ak* __unnamed000, std.ak* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(sbyte** __unnamed000, sbyte** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    public static unsafe void DestroyRange(sbyte* _First, sbyte* _Last, std.ae* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) { }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.cy* __unnamed000, std.cu** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Copy-constructs list elements into raw slots by VarIdxVectorAssign and returns the slot after the last one
    /// written.
    /// </summary>
    public static unsafe std.cu* CopyConstructRange(std.cy* _First, std.cy* _Last, std.cu* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
      if (*((int*)_First) != *((int*)_Last))
      {
        do
        {
          VarIdxVectorAssign(_Dest, (std.cu*)(*((int*)_First)));
          _Dest = (std.cu*)((int)_Dest + 16);
          *((int*)_First) = *((int*)_First) + 16;
        } while (*((int*)_First) != *((int*)_Last));
      }
      return _Dest;
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.cu** __unnamed000, std.cu** __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Releases each 16-byte element's buffer (at element + 4) and nulls its three addresses. The
    /// block holding the elements is not freed here.
    /// </summary>
    public static unsafe void DestroyRange(std.cu* _First, std.cu* _Last, std.ct* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
      if ((int)_First != (int)_Last)
      {
        do
        {
          uint buffer = ((uint)(*((int*)((int)_First + 4))));
          if (buffer != 0u) delete((void*)buffer);
          *((int*)((int)_First + 4)) = 0; *((int*)((int)_First + 8)) = 0; *((int*)((int)_First + 12)) = 0;
          _First = ((std.cu*)((int)_First + 16));
        } while ((int)_First != (int)_Last);
      }
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.cy* __unnamed000, std.cy* __unnamed001) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Backward copy over 16-byte list elements: _Last and _Dest step back before each
    /// VarIdxVectorAssign, so an overlapping destination after the source is filled safely. self
    /// receives the final _Dest.
    /// </summary>
    public static unsafe std.cy* CopyBackwardRange(std.cy* self, std.cy* _First, std.cy* _Last, std.cy* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
      if (*((int*)_First) != *((int*)_Last))
      {
        do
        {
          *((int*)_Last) = ((*((int*)_Last)) + -16);
          int source = *((int*)_Last);
          *((int*)_Dest) = ((*((int*)_Dest)) + -16);
          VarIdxVectorAssign((std.cu*)(*((int*)_Dest)), (std.cu*)source);
        } while (*((int*)_First) != *((int*)_Last));
      }
      *((int*)self) = *((int*)_Dest);
      return self;
    }

    public static unsafe PB_VAR_IDX* CopyRange(std.dd _First, std.dd _Last, PB_VAR_IDX* _Dest) { return CopyRange(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag)); }

    /// <summary>
    /// A null _Ptr writes nothing. Otherwise one byte is copied.
    /// </summary>
    public static unsafe void CharConstruct(std.ae* self, sbyte* _Ptr, sbyte* _Val) { if (_Ptr != null) *_Ptr = *_Val; }

    public static unsafe void CharDestroy(std.ae* self, sbyte* _Ptr) { }

    public static unsafe std.ak* CharIterDecrement(std.ak* self) { *((int*)self) = ((*((int*)self)) + -1); return self; }

    /// <summary>
    /// Forwards to Construct(std.cu*, std.cu*), which builds the vector in place unless the slot is
    /// null.
    /// </summary>
    public static unsafe void VarIdxVectorConstruct(std.ct* self, std.cu* _Ptr, std.cu* _Val) { Construct(_Ptr, _Val); }

    /// <summary>
    /// Releases the buffer of the vector at _Ptr and nulls its addresses, leaving the slot itself
    /// to its owner.
    /// </summary>
    public static unsafe void VarIdxVectorDestroy(std.ct* self, std.cu* _Ptr) { uint buffer = ((uint)(*((int*)((int)_Ptr + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)_Ptr + 4)) = 0; *((int*)((int)_Ptr + 8)) = 0; *((int*)((int)_Ptr + 12)) = 0; }

    public static unsafe std.cy* VarIdxListIterDecrement(std.cy* self) { *((int*)self) = ((*((int*)self)) + -16); return self; }

    public static unsafe void Construct(sbyte* _Ptr, sbyte* _Val) { if (_Ptr != null) *_Ptr = *_Val; }

    /// <summary>
    /// The same in-place construction for a VarIdx vector, by VarIdxVectorInit.
    /// </summary>
    public static unsafe void Construct(std.cu* _Ptr, std.cu* _Val)
    {
      std.cu* target = _Ptr;
      bool constructed = false;
      try
      {
        if (_Ptr != null)
        {
          VarIdxVectorInit(_Ptr, _Val);
        }
        constructed = true;
      }
      finally
      {
        if (!constructed) delete(((void*)target), ((void*)_Ptr));
      }
    }

    public static unsafe void Destroy(std.cu* _Ptr) { uint buffer = ((uint)(*((int*)((int)_Ptr + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)_Ptr + 4)) = 0; *((int*)((int)_Ptr + 8)) = 0; *((int*)((int)_Ptr + 12)) = 0; }

    /// <summary>
    /// Releases the buffer, then deletes self only when bit 0 of flags is set. self is returned in
    /// both cases.
    /// </summary>
    public static unsafe void* VarIdxVectorDelete(std.cu* self, uint flags) { uint buffer = ((uint)(*((int*)((int)self + 4)))); if (buffer != 0u) delete((void*)buffer); *((int*)((int)self + 4)) = 0; *((int*)((int)self + 8)) = 0; *((int*)((int)self + 12)) = 0; if ((flags & 1u) != 0u) delete(((void*)self)); return (((void*)self)); }
}
