// Stand-in for the C and C++ runtime that Module.cs imports: the bodies of its partial imports,
// the low heap that keeps every pointer below 2^31, the C++ library's cout with its stream buffer
// and inserters, and the C# Main that calls _mainCRTStartup. Runtime services that mean nothing in
// one .NET process (locks, locale registration, C++ exception bookkeeping) get plain bodies.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module
{
    [DllImport("libc", EntryPoint = "mmap")] static extern nint LibcMmap(nint addr, nuint length, int prot, int flags, int fd, nint offset);
    [DllImport("libc", EntryPoint = "strtod")] static extern unsafe double LibcStrtod(sbyte* text, sbyte** end);
    [DllImport("libc", EntryPoint = "strtol")] static extern unsafe nint LibcStrtol(sbyte* text, sbyte** end, int radix);
    [DllImport("libc", EntryPoint = "strcspn")] static extern unsafe nuint LibcStrcspn(sbyte* text, sbyte* reject);

    const long HeapSize = 0x40000000;

    /// <summary>
    /// The heap's state in a class of its own, so that it is ready before any static field of
    /// Module, in whichever file, allocates.
    /// </summary>
    static class Heap
    {
        internal static readonly object Lock = new object();
        internal static long Top, End;
        internal static readonly Stack<long>[] FreeBlocks = CreateFreeLists();
        static Stack<long>[] CreateFreeLists() { var lists = new Stack<long>[40]; for (int i = 0; i < lists.Length; i++) lists[i] = new Stack<long>(); return lists; }
    }

    /// <summary>
    /// Maps one region below 2^31 (read/write, private, anonymous, no reserve, fixed but never
    /// replacing), trying a few addresses in turn.
    /// </summary>
    static void MapHeap()
    {
        for (long hint = 0x10000000; hint + HeapSize <= 0x80000000L; hint += 0x08000000)
        {
            nint region = LibcMmap((nint)hint, (nuint)HeapSize, 3, 0x02 | 0x20 | 0x4000 | 0x100000, -1, 0);
            if (region == (nint)hint) { Heap.Top = hint; Heap.End = hint + HeapSize; return; }
        }
        throw new OutOfMemoryException("no memory below 2^31 for the heap");
    }

    /// <summary>
    /// Blocks are powers of two from 16 bytes, an 8-byte header holding the size class, then the
    /// zeroed memory the caller gets. Freed blocks go back to their class and are handed out again.
    /// </summary>
    public static unsafe partial void* @new(uint p0)
    {
        lock (Heap.Lock)
        {
            if (Heap.End == 0) MapHeap();
            int sizeClass = 4;
            while ((1L << sizeClass) < p0 + 8L) sizeClass++;
            long size = 1L << sizeClass;
            long block;
            if (Heap.FreeBlocks[sizeClass].Count > 0) block = Heap.FreeBlocks[sizeClass].Pop();
            else if (Heap.Top + size <= Heap.End) { block = Heap.Top; Heap.Top += size; }
            else throw new OutOfMemoryException("bad allocation");
            new Span<byte>((void*)block, (int)Math.Min(size, int.MaxValue)).Clear();
            *((int*)block) = sizeClass;
            return (void*)(block + 8);
        }
    }

    public static unsafe partial void delete(void* p0) { if (p0 == null) return; lock (Heap.Lock) { long block = (long)p0 - 8; Heap.FreeBlocks[*((int*)block)].Push(block); } }

    public static unsafe partial void* Malloc(uint p0) { return @new(p0); }

    public static unsafe partial void Free(void* p0) { delete(p0); }

    public static unsafe partial uint strlen(sbyte* p0) { uint length = 0; while (p0[length] != 0) length++; return length; }

    public static unsafe partial void* memmove(void* p0, void* p1, uint p2) { Buffer.MemoryCopy(p1, p0, p2, p2); return p0; }

    public static unsafe partial void* memchr(void* p0, int p1, uint p2) { for (uint i = 0; i < p2; i++) if (((byte*)p0)[i] == (byte)p1) return (byte*)p0 + i; return null; }

    public static unsafe partial int strcmp(sbyte* p0, sbyte* p1) { while (*p0 != 0 && *p0 == *p1) { p0++; p1++; } return (byte)*p0 - (byte)*p1; }

    public static unsafe partial uint strcspn(sbyte* p0, sbyte* p1) { return (uint)LibcStrcspn(p0, p1); }

    public static unsafe partial sbyte* strcat(sbyte* p0, sbyte* p1) { uint length = strlen(p0); memmove(p0 + length, p1, strlen(p1) + 1u); return p0; }

    public static unsafe partial int atoi(sbyte* p0) { return (int)LibcStrtol(p0, null, 10); }

    public static unsafe partial double atof(sbyte* p0) { return LibcStrtod(p0, null); }

    public static partial double floor(double p0) { return Math.Floor(p0); }

    public static partial double ceil(double p0) { return Math.Ceiling(p0); }

    static readonly long startTicks = Environment.TickCount64;

    /// <summary>Milliseconds since start, so 1000 ticks are one second.</summary>
    public static partial int clock() { return (int)(Environment.TickCount64 - startTicks); }

    public static unsafe partial int time(int* p0) { int now = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); if (p0 != null) *p0 = now; return now; }

    static Random random = new Random();

    public static partial void srand(uint p0) { random = new Random((int)p0); }

    public static partial int rand() { return random.Next(32768); }

    public static partial void exit(int p0) { Console.Out.Flush(); Environment.Exit(p0); }

    static readonly List<Stream> files = new List<Stream>();

    /// <summary>The file handle holds the index + 1 of the open stream; files are read only.</summary>
    public static unsafe partial _iobuf* fopen(sbyte* p0, sbyte* p1)
    {
        Stream stream;
        try { stream = new BufferedStream(File.OpenRead(Marshal.PtrToStringUTF8((nint)p0))); }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException) { return null; }
        lock (files) { files.Add(stream); _iobuf* file = (_iobuf*)@new(4u); *((int*)file) = files.Count; return file; }
    }

    static unsafe Stream FileStreamOf(_iobuf* p0) { lock (files) return files[*((int*)p0) - 1]; }

    public static unsafe partial sbyte* fgets(sbyte* p0, int p1, _iobuf* p2)
    {
        Stream stream = FileStreamOf(p2);
        int count = 0;
        while (count < p1 - 1)
        {
            int next = stream.ReadByte();
            if (next < 0) break;
            p0[count++] = (sbyte)next;
            if (next == 10) break;
        }
        if (count == 0) return null;
        p0[count] = 0;
        return p0;
    }

    public static unsafe partial int fclose(_iobuf* p0) { FileStreamOf(p0).Dispose(); delete(p0); return 0; }

    public static unsafe partial lconv* localeconv() { lconv* conv = (lconv*)@new(8u); sbyte* point = (sbyte*)@new(2u); *point = 46; *((int*)conv) = (int)point; return conv; }

    public static partial _Cvtvec _Getcvt() { return default(_Cvtvec); }

    public static unsafe partial std._Lockit* LockitCreate(std._Lockit* p0, int p1) { return p0; }

    public static unsafe partial void LockitDestroy(std._Lockit* p0) { }

    public static unsafe partial void MutexLock(std._Mutex* p0) { }

    public static unsafe partial void MutexUnlock(std._Mutex* p0) { }

    public static unsafe partial std._Locinfo* LocinfoCreate(std._Locinfo* p0, sbyte* p1) { return p0; }

    public static unsafe partial void LocinfoDestroy(std._Locinfo* p0) { }

    public static unsafe partial void FacetRegister(std.locale.facet* p0) { }

    public static unsafe partial std.locale.facet* LocaleGetFacet(std.locale* p0, uint p1) { return null; }

    /// <summary>Stores the state at +4, as IosSetState and IosClearState hand it over.</summary>
    public static unsafe partial void IosClear(std.ios_base* p0, int p1, bool p2) { *((int*)((int)p0 + 4)) = p1; }

    public static unsafe partial exception* ExceptionCreate(exception* p0) { *((int*)((int)p0 + 4)) = 0; *((int*)((int)p0 + 8)) = 0; return p0; }

    public static unsafe partial exception* ExceptionCreate(exception* p0, exception* p1) { *((int*)((int)p0 + 4)) = *((int*)((int)p1 + 4)); *((int*)((int)p0 + 8)) = 0; return p0; }

    public static unsafe partial void ExceptionDestroy(exception* p0) { }

    /// <summary>The message pointer sits at +4, where ExceptionCreate keeps it.</summary>
    public static unsafe partial bad_cast* BadCastCreate(bad_cast* p0, sbyte* p1) { *((int*)((int)p0 + 4)) = (int)p1; *((int*)((int)p0 + 8)) = 0; return p0; }

    public static unsafe partial void StringLengthError(std._String_base* p0) { throw new InvalidOperationException("string too long"); }

    public static unsafe partial void StringRangeError(std._String_base* p0) { throw new ArgumentOutOfRangeException(null, "invalid string position"); }

    public static unsafe partial void _CxxThrowException(void* p0, _s__ThrowInfo* p1)
    {
        int message = p0 == null ? 0 : *((int*)((int)p0 + 4));
        throw new InvalidOperationException(message == 0 ? "C++ exception" : Marshal.PtrToStringUTF8((nint)message));
    }

    public static unsafe partial int __CxxRegisterExceptionObject(void* p0, void* p1) { return 1; }

    public static unsafe partial void __CxxUnregisterExceptionObject(void* p0, int p1) { }

    public static partial int __CxxQueryExceptionSize() { return 8; }

    public static unsafe partial int __CxxDetectRethrow(void* p0) { return 0; }

    public static unsafe partial int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3) { return 0; }

    public static partial bool UncaughtException() { return false; }

    /// <summary>
    /// std::cout: state +4, precision +16 (6), width +20, stream buffer +40, tie +44, fill +48
    /// (a space). Its stream buffer writes to Console.Out.
    /// </summary>
    public static readonly unsafe std.f* cout = CreateCout();

    static unsafe std.f* CreateCout()
    {
        std.f* stream = (std.f*)@new(52u);
        *((int*)((int)stream + 16)) = 6;
        *((int*)((int)stream + 40)) = (int)@new(8u);
        *((sbyte*)((int)stream + 48)) = 32;
        return stream;
    }

    /// <summary>The stream buffer's character write: the character, or EndOfFile on failure.</summary>
    public static unsafe int StreamBufPutChar(std.ai* self, sbyte _Ch)
    {
        try { Console.Out.Write((char)(byte)_Ch); return CharToInt(&_Ch); }
        catch (IOException) { return EndOfFile(); }
    }

    /// <summary>The stream buffer's sync: 0, or -1 on failure.</summary>
    public static unsafe int StreamBufSync(std.ai* self)
    {
        try { Console.Out.Flush(); return 0; }
        catch (IOException) { return -1; }
    }

    /// <summary>Pads the text to the width at +20 with the fill, writes it by StreamPut and resets the width.</summary>
    public static unsafe std.f* WriteText(std.f* _Ostr, string text)
    {
        for (int pad = IosWidth((std.ios_base*)_Ostr) - text.Length; pad > 0; pad--) StreamPut(_Ostr, IosFill((std.ah*)_Ostr));
        foreach (char c in text) StreamPut(_Ostr, (sbyte)c);
        IosWidth((std.ios_base*)_Ostr, 0);
        return _Ostr;
    }

    public static unsafe std.f* WriteText(std.f* _Ostr, sbyte* _Val) { return WriteText(_Ostr, Marshal.PtrToStringUTF8((nint)_Val)); }

    public static unsafe std.f* WriteInt(std.f* _Ostr, int _Val) { return WriteText(_Ostr, _Val.ToString(CultureInfo.InvariantCulture)); }

    /// <summary>Shortest form at the precision at +16, as %g gives it (1e+06).</summary>
    public static unsafe std.f* WriteDouble(std.f* _Ostr, double _Val) { return WriteText(_Ostr, _Val.ToString("G" + IosPrecision((std.ios_base*)_Ostr), CultureInfo.InvariantCulture).Replace('E', 'e')); }

    /// <summary>An arena copy of the text with its terminator, as the C++ program's string literals are.</summary>
    public static unsafe sbyte* CopyText(string text)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        sbyte* copy = (sbyte*)@new((uint)bytes.Length + 1u);
        Marshal.Copy(bytes, 0, (nint)copy, bytes.Length);
        return copy;
    }

    static string[] arguments = new string[0];

    /// <summary>argv: an arena array of 4-byte pointers to arena copies of the program name and arguments.</summary>
    public static partial uint _mainCRTStartup() { unsafe { return StartMain(); } }

    static unsafe uint StartMain()
    {
        int argc = arguments.Length + 1;
        sbyte** argv = (sbyte**)@new((uint)(argc * 4));
        for (int i = 0; i < argc; i++) *((int*)((int)argv + 4 * i)) = (int)CopyText(i == 0 ? "Program" : arguments[i - 1]);
        uint code = (uint)main(argc, argv);
        Console.Out.Flush();
        return code;
    }

    public static int Main(string[] args) { arguments = args; return (int)_mainCRTStartup(); }
}
