using System.Linq;
using Xunit;

public unsafe class StoreTests
{
    /// <summary>
    /// Builds a store as the parser does: each constraint added, its record filled (entries,
    /// coefficient sum, flags), its goal set, then the tables sized. Terms are coefficient, literal.
    /// </summary>
    static PBConst* Store(int varNum, params (string op, int goal, int[] terms)[] constraints)
    {
        PBConst* pb = (PBConst*)Module.@new(144u);
        foreach (var (op, goal, terms) in constraints)
        {
            Module.PBConstAddConstraint(pb);
            PB_CONSTRAINT* constraint = Module.ConstraintVectorBack((std.dr*)((int)pb + 16));
            std.cx* entries = (std.cx*)((int)constraint + 56);
            Module.EntryVectorBuy(entries, (uint)terms.Length / 2u);
            int sum = 0;
            for (int i = 0; i < terms.Length; i += 2)
            {
                int entry = *((int*)((int)entries + 8));
                Module.EntryInit((PB_ENTRY_CONSTRAINT*)entry);
                *((int*)entry) = terms[i + 1]; *((int*)(entry + 4)) = terms[i];
                *((int*)((int)entries + 8)) = entry + 12;
                sum += terms[i];
            }
            *((int*)((int)constraint + 16)) = sum;
            *((byte*)((int)constraint + 20)) = (byte)(op != "<=" ? 1 : 0);
            *((byte*)((int)constraint + 21)) = (byte)(op != ">=" ? 1 : 0);
            Module.PBConstSetGoal(pb, constraint, goal);
        }
        Module.PBConstSetVarCount(pb, varNum);
        return pb;
    }

    /// <summary>Makes each literal true in the table at +36 and refreshes every constraint.</summary>
    static void Set(PBConst* pb, params int[] literals)
    {
        foreach (int lit in literals) *Module.BoolVectorAt((std.an*)((int)pb + 36), (uint)(lit + 3)) = true;
        Module.PBConstRefresh(pb, -1);
    }

    static int[] Ints(std.p* vector) => Enumerable.Range(0, (int)Module.IntVectorSize(vector)).Select(i => *Module.IntVectorAt(vector, (uint)i)).ToArray();

    static readonly int[] ThreeOnes = { 1, 1, 1, 2, 1, 3 };

    [Fact]
    public void AtLeastConstraintIsOpenForcesViolatedOrSatisfied()
    {
        PBConst* open = Store(3, (">=", 2, ThreeOnes));
        Set(open);
        Assert.Equal(1, Module.PBConstCheck(open, 0, true));

        PBConst* forcing = Store(3, (">=", 2, ThreeOnes));
        Set(forcing, -1);
        Assert.Equal(2, Module.PBConstCheck(forcing, 0, true));
        Assert.Equal(new[] { 2, 3 }, Ints(Module.PBConstQueue(forcing)));

        PBConst* violated = Store(3, (">=", 2, ThreeOnes));
        Set(violated, -1, -2);
        Assert.Equal(0, Module.PBConstCheck(violated, 0, true));

        PBConst* satisfied = Store(3, (">=", 2, ThreeOnes));
        Set(satisfied, 1, 3);
        Assert.Equal(3, Module.PBConstCheck(satisfied, 0, true));
        Assert.Equal(0, Module.PBConstStatus(satisfied));
    }

    [Fact]
    public void AtMostConstraintIsViolatedOrForcesALiteralFalse()
    {
        int[] terms = { 2, 1, 1, 2 };
        PBConst* forcing = Store(3, ("<=", 2, terms));
        Set(forcing, 2);
        Assert.Equal(2, Module.PBConstCheck(forcing, 0, true));
        Assert.Equal(new[] { -1 }, Ints(Module.PBConstQueue(forcing)));

        PBConst* violated = Store(3, ("<=", 2, terms));
        Set(violated, 1, 2);
        Assert.Equal(0, Module.PBConstCheck(violated, 0, true));
    }

    [Fact]
    public void EqualityConstraintHoldsBothBounds()
    {
        int[] terms = { 1, 1, 1, 2 };
        PBConst* forcing = Store(3, ("=", 1, terms));
        Set(forcing, 1);
        Assert.Equal(2, Module.PBConstCheck(forcing, 0, true));
        Assert.Equal(new[] { -2 }, Ints(Module.PBConstQueue(forcing)));

        PBConst* tooMany = Store(3, ("=", 1, terms));
        Set(tooMany, 1, 2);
        Assert.Equal(0, Module.PBConstCheck(tooMany, 0, true));

        PBConst* tooFew = Store(3, ("=", 1, terms));
        Set(tooFew, -1, -2);
        Assert.Equal(0, Module.PBConstCheck(tooFew, 0, true));
    }

    [Fact]
    public void ListsHoldTheViolatingLiteralsOnlyWhenAskedToFill()
    {
        PBConst* pb = Store(3, (">=", 2, ThreeOnes), ("<=", 1, new[] { 1, 1, 1, 2, 1, 3 }));
        Set(pb, -1, -2, 3);
        Assert.Equal(0, Module.PBConstCheck(pb, 0, true));
        Assert.Equal(0u, Module.IntVectorVectorSize(Module.PBConstLists(pb)));

        Assert.Equal(0, Module.PBConstCheck(pb, 0, false));
        Assert.Equal(1u, Module.IntVectorVectorSize(Module.PBConstLists(pb)));
        Assert.Equal(new[] { 1, 2 }, Ints(Module.IntVectorVectorAt(Module.PBConstLists(pb), 0u)));

        *Module.BoolVectorAt((std.an*)((int)pb + 36), 3u + 2u) = true;
        *Module.BoolVectorAt((std.an*)((int)pb + 36), 3u - 2u) = false;
        Module.PBConstRefresh(pb, 1);
        Assert.Equal(0, Module.PBConstCheck(pb, 1, false));
        Assert.Equal(new[] { 2, 3 }, Ints(Module.IntVectorVectorAt(Module.PBConstLists(pb), 1u)));
    }

    [Fact]
    public void CheckFoldsAllConstraintsAndStatusCountsTheUnsatisfied()
    {
        PBConst* pb = Store(3, (">=", 1, new[] { 1, 1 }), (">=", 1, new[] { 1, 2, 1, 3 }), ("<=", 1, new[] { 1, -3 }));
        Set(pb);
        Assert.Equal(2, Module.PBConstCheck(pb, -1, true));
        Assert.Equal(2, Module.PBConstStatus(pb));
        Set(pb, 1);
        Assert.Equal(1, Module.PBConstCheck(pb, -1, true));
        Assert.Equal(1, Module.PBConstStatus(pb));
        Set(pb, 2);
        Assert.Equal(3, Module.PBConstCheck(pb, -1, true));
        Assert.Equal(0, Module.PBConstStatus(pb));

        PBConst* conflict = Store(3, (">=", 1, new[] { 1, 1 }), (">=", 2, new[] { 1, 2 }));
        Set(conflict);
        Assert.Equal(0, Module.PBConstCheck(conflict, -1, true));
    }

    [Fact]
    public void MovedObjectiveGoalIsReportedViolated()
    {
        PBConst* pb = Store(3, ("<=", 3, new[] { 2, 1, 1, 2 }));
        Set(pb, 1, 2);
        Assert.Equal(3, Module.PBConstCheck(pb, 0, true));
        Assert.True(Module.PBConstMoveGoal(pb, 0));
        Assert.Equal(2, *((int*)((int)Module.ConstraintVectorAt((std.dr*)((int)pb + 16), 0u) + 4)));
        Assert.Equal(0, Module.PBConstCheck(pb, 0, true));
    }
}
