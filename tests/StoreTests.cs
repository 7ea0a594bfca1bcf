/*
 * Builds constraint stores by writing OPB lines to a temporary file and parsing them, marks
 * literals true in the table at +36, and checks the codes PBConstCheck returns (0 violated, 1
 * open, 2 forcing, 3 satisfied), the literals it queues or lists, and the count from
 * PBConstStatus.
 */
using System.IO;
using System.Linq;
using Xunit;

public unsafe class StoreTests
{
    /// <summary>Builds a store through the parser from the lines of an OPB file.</summary>
    internal static PBConst* Store(params string[] lines)
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, lines);
        PBConst* pb = (PBConst*)Module.@new(144u);
        // ParserRead must return 0; the block is zeroed by @new before the parser fills it.
        Assert.Equal(0, Module.ParserRead(Module.ParserInit((Parser*)Module.@new(16u)), pb, Module.CopyText(path)));
        File.Delete(path);
        return pb;
    }

    /// <summary>Makes each literal true in the table at +36 and refreshes every constraint.</summary>
    static void Set(PBConst* pb, params int[] literals)
    {
        std.an* table = (std.an*)((int)pb + 36);
        // The slot is lit + VarNum. With 3 variables the table has 7 slots and VarNum is 3, so -1
        // goes to slot 2 and 3 to slot 6. Set only turns slots on, so calling it again adds to the
        // literals set before.
        foreach (int lit in literals) *Module.BoolVectorAt(table, (uint)(lit + (int)(Module.BoolVectorSize(table) - 1u) / 2)) = true;
        Module.PBConstRefresh(pb, -1);
    }

    static int[] Ints(std.p* vector) => Enumerable.Range(0, (int)Module.IntVectorSize(vector)).Select(i => *Module.IntVectorAt(vector, (uint)i)).ToArray();

    const string ThreeOnes = "+1 x1 +1 x2 +1 x3 >= 2 ;";

    [Fact]
    public void AtLeastConstraintIsOpenForcesViolatedOrSatisfied()
    {
        PBConst* open = Store(ThreeOnes);
        Set(open);
        // With nothing set, trueSum is 0 and openSum is 3. Since openSum minus the goal is 1 and
        // no coefficient exceeds it, the result is open.
        Assert.Equal(1, Module.PBConstCheck(open, 0, true));

        PBConst* forcing = Store(ThreeOnes);
        Set(forcing, -1);
        // With x1 false, openSum is 2 and 2 - 2 = 0 < 1, so x2 and x3 are queued in entry order.
        Assert.Equal(2, Module.PBConstCheck(forcing, 0, true));
        Assert.Equal(new[] { 2, 3 }, Ints(Module.PBConstQueue(forcing)));

        PBConst* violated = Store(ThreeOnes);
        Set(violated, -1, -2);
        // openSum drops to 1, below the goal of 2.
        Assert.Equal(0, Module.PBConstCheck(violated, 0, true));

        PBConst* satisfied = Store(ThreeOnes);
        Set(satisfied, 1, 3);
        Assert.Equal(3, Module.PBConstCheck(satisfied, 0, true));
        Assert.Equal(0, Module.PBConstStatus(satisfied));
    }

    [Fact]
    public void AtMostConstraintIsViolatedOrForcesALiteralFalse()
    {
        const string terms = "+2 x1 +1 x2 <= 2 ;";
        PBConst* forcing = Store(terms);
        // With x2 true, trueSum is 1 and x1 is open with coefficient 2. Since 1 + 2 > 2, -1 is
        // queued.
        Set(forcing, 2);
        Assert.Equal(2, Module.PBConstCheck(forcing, 0, true));
        Assert.Equal(new[] { -1 }, Ints(Module.PBConstQueue(forcing)));

        PBConst* violated = Store(terms);
        Set(violated, 1, 2);
        Assert.Equal(0, Module.PBConstCheck(violated, 0, true));
    }

    [Fact]
    public void EqualityConstraintHoldsBothBounds()
    {
        const string terms = "+1 x1 +1 x2 = 1 ;";
        PBConst* forcing = Store(terms);
        Set(forcing, 1);
        // x1 true: the >= side has openSum 2 and 2 - 1 = 1, which is not below 1, so it forces
        // nothing; the <= side has 1 + 1 > 1, so -2 is queued.
        Assert.Equal(2, Module.PBConstCheck(forcing, 0, true));
        Assert.Equal(new[] { -2 }, Ints(Module.PBConstQueue(forcing)));

        PBConst* tooMany = Store(terms);
        Set(tooMany, 1, 2);
        Assert.Equal(0, Module.PBConstCheck(tooMany, 0, true));

        PBConst* tooFew = Store(terms);
        Set(tooFew, -1, -2);
        Assert.Equal(0, Module.PBConstCheck(tooFew, 0, true));
    }

    [Fact]
    public void ListsHoldTheViolatingLiteralsOnlyWhenAskedToFill()
    {
        PBConst* pb = Store(ThreeOnes, "+1 x1 +1 x2 +1 x3 <= 1 ;");
        // Literals -1, -2 and 3 violate the first constraint, where openSum is 1 < 2.
        Set(pb, -1, -2, 3);
        Assert.Equal(0, Module.PBConstCheck(pb, 0, true));
        Assert.Equal(0u, Module.IntVectorVectorSize(Module.PBConstLists(pb)));

        Assert.Equal(0, Module.PBConstCheck(pb, 0, false));
        Assert.Equal(1u, Module.IntVectorVectorSize(Module.PBConstLists(pb)));
        // For a >= violation the listed literals are the false ones, x1 and x2.
        Assert.Equal(new[] { 1, 2 }, Ints(Module.IntVectorVectorAt(Module.PBConstLists(pb), 0u)));

        *Module.BoolVectorAt((std.an*)((int)pb + 36), 3u + 2u) = true;
        *Module.BoolVectorAt((std.an*)((int)pb + 36), 3u - 2u) = false;
        // Flips x2 from false to true and refreshes only constraint 1. Its trueSum becomes 2 > 1,
        // so it lists the true literals x2 and x3 as a second list, after the first one.
        Module.PBConstRefresh(pb, 1);
        Assert.Equal(0, Module.PBConstCheck(pb, 1, false));
        Assert.Equal(new[] { 2, 3 }, Ints(Module.IntVectorVectorAt(Module.PBConstLists(pb), 1u)));
    }

    [Fact]
    public void CheckFoldsAllConstraintsAndStatusCountsTheUnsatisfied()
    {
        PBConst* pb = Store("+1 x1 >= 1 ;", "+1 x2 +1 x3 >= 1 ;", "+1 ~x3 <= 1 ;");
        Set(pb);
        // All open: the first constraint forces x1 (2), the second is open (1) and the third
        // already holds (3). The expected folds put 0 above 2, 2 above 1, and give 3 only when
        // every constraint holds.
        Assert.Equal(2, Module.PBConstCheck(pb, -1, true));
        Assert.Equal(2, Module.PBConstStatus(pb));
        Set(pb, 1);
        Assert.Equal(1, Module.PBConstCheck(pb, -1, true));
        Assert.Equal(1, Module.PBConstStatus(pb));
        Set(pb, 2);
        Assert.Equal(3, Module.PBConstCheck(pb, -1, true));
        Assert.Equal(0, Module.PBConstStatus(pb));

        PBConst* conflict = Store("+1 x1 >= 1 ;", "+1 x2 >= 2 ;");
        Set(conflict);
        // The second constraint cannot reach 2 with one literal, so the 0 wins over the first
        // one's forcing.
        Assert.Equal(0, Module.PBConstCheck(conflict, -1, true));
    }

    [Fact]
    public void MovedObjectiveGoalIsReportedViolated()
    {
        PBConst* pb = Store("min: +2 x1 +1 x2 ;");
        Set(pb, 1, 2);
        Assert.Equal(3, Module.PBConstCheck(pb, 0, true));
        Assert.True(Module.PBConstMoveGoal(pb, 0));
        Assert.Equal(2, *((int*)((int)Module.ConstraintVectorAt((std.dr*)((int)pb + 16), 0u) + 4)));
        // Both literals are true, so the sum is 3, and the moved goal of 2 lies below it. A check
        // that finds this violated fits a <= bound.
        Assert.Equal(0, Module.PBConstCheck(pb, 0, true));
    }
}
