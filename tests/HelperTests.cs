/*
 * Tests the vector resize helpers, the fills VarResize gives each of its vectors, and cout's
 * double output, on blocks from Module.@new, which come back zeroed. The class runs in the Serial
 * collection because one test sets the static Module.InitDecTo0 and another swaps Console.Out.
 */
using System;
using System.IO;
using Xunit;

[Collection("Serial")]
public unsafe class HelperTests
{
    [Fact]
    public void ResizeKeepsElementsAndFillsNewOnes()
    {
        std.p* vector = Module.IntVectorInit((std.p*)Module.@new(16u));
        // Grows from 3 to 5 and then shrinks to 2, so the later growth to 4 shows that the dropped
        // slots come back as 0 and not as the old 9.
        Module.Resize(vector, 3u);
        for (uint i = 0u; i < 3u; i++) *Module.IntVectorAt(vector, i) = (int)i + 7;
        Module.Resize(vector, 5u);
        Assert.Equal(5u, Module.IntVectorSize(vector));
        Assert.Equal(new[] { 7, 8, 9, 0, 0 }, Read(vector));
        Module.Resize(vector, 2u);
        Assert.Equal(new[] { 7, 8 }, Read(vector));
        Module.Resize(vector, 4u);
        Assert.Equal(new[] { 7, 8, 0, 0 }, Read(vector));

        std.p* grown = Module.IntVectorInit((std.p*)Module.@new(16u));
        // Growing one slot at a time for 100 rounds makes Resize reallocate several times, and the
        // check shows that every earlier value survives each move.
        for (uint i = 0u; i < 100u; i++) { Module.Resize(grown, i + 1u); *Module.IntVectorAt(grown, i) = (int)i; }
        Assert.Equal(System.Linq.Enumerable.Range(0, 100), Read(grown));
    }

    static int[] Read(std.p* vector)
    {
        int[] values = new int[Module.IntVectorSize(vector)];
        for (uint i = 0u; i < values.Length; i++) values[i] = *Module.IntVectorAt(vector, i);
        return values;
    }

    [Theory]
    [InlineData(false, 1)]
    [InlineData(true, 0)]
    public void VarResizeGivesTheFillsItsCommentsPromise(bool initDecTo0, int preferred)
    {
        VAR* var = (VAR*)Module.@new(208u);
        // The flag is reset in finally so that a failing VarResize cannot leave it set for other
        // tests.
        Module.InitDecTo0 = initDecTo0;
        try { Module.VarResize(var, 3); }
        finally { Module.InitDecTo0 = false; }
        for (uint i = 0u; i < 3u; i++)
        {
            Assert.Equal(-1, *Module.IntVectorAt((std.p*)var, i));
            Assert.Equal(-1, *Module.IntVectorAt((std.p*)((int)var + 160), i));
            Assert.Equal(0, *Module.CharVectorAt((std.al*)((int)var + 16), i));
            // The vector at +64 gets 1 when InitDecTo0 is false and 0 when it is true, as the
            // InlineData pairs give it.
            Assert.Equal(preferred, *Module.CharVectorAt((std.al*)((int)var + 64), i));
            Assert.False(*Module.BoolVectorAt((std.an*)((int)var + 80), i));
            Assert.Equal(0u, *Module.UIntVectorAt((std.aj*)((int)var + 96), i));
            Assert.True(Module.IntVectorEmpty(Module.IntVectorVectorAt((std.ap*)((int)var + 144), i)));
        }
        Assert.Equal(3u, Module.CharVectorSize((std.al*)((int)var + 64)));
        Assert.Equal(3u, Module.IntVectorVectorSize((std.ap*)((int)var + 192)));
    }

    [Fact]
    public void CoutWritesDoublesAtItsPrecisionAndEndsTheLine()
    {
        TextWriter saved = Console.Out;
        StringWriter captured = new StringWriter();
        Console.SetOut(captured);
        // At cout's starting precision of 6, 1234567.0 formats with "G6" as 1.23457E+06, and
        // WriteDouble lowers the E.
        try { Module.WriteEndLine(Module.WriteDouble(Module.cout, 1234567.0)); }
        finally { Console.SetOut(saved); }
        Assert.Equal("1.23457e+06\n", captured.ToString());
        Assert.True(Module.IosGood((std.ios_base*)Module.cout));
    }
}
