internal partial class Module
{
    /// <summary>
    /// The number of variables, read off the literal table at +36 (2 * VarNum + 1 slots).
    /// </summary>
    static unsafe int PBConstVarNum(PBConst* self) { return ((int)BoolVectorSize((std.an*)((int)self + 36)) - 1) / 2; }

    /// <summary>
    /// Slot lit + VarNum of the table at +36, true when literal lit is true. A literal is false
    /// when its negation is true.
    /// </summary>
    static unsafe bool* PBConstLiteral(PBConst* self, int lit) { return BoolVectorAt((std.an*)((int)self + 36), (uint)(lit + PBConstVarNum(self))); }

    /// <summary>
    /// Recomputes the sums of one constraint: +8 the coefficients of its true literals, +12 those
    /// of its literals that are not false.
    /// </summary>
    public static unsafe void PBConstRefreshConstraint(PBConst* self, PB_CONSTRAINT* pbconstraint)
    {
        std.cx* entries = (std.cx*)((int)pbconstraint + 56);
        int trueSum = 0, openSum = 0;
        for (uint i = 0u; i < EntryVectorSize(entries); i++)
        {
            PB_ENTRY_CONSTRAINT* entry = EntryVectorAt(entries, i);
            int lit = *((int*)entry), coefficient = *((int*)((int)entry + 4));
            if (*PBConstLiteral(self, lit)) trueSum = trueSum + coefficient;
            if (!*PBConstLiteral(self, -lit)) openSum = openSum + coefficient;
        }
        *((int*)((int)pbconstraint + 8)) = trueSum;
        *((int*)((int)pbconstraint + 12)) = openSum;
    }

    /// <summary>
    /// True when the constraint holds whatever its open literals become: for >= the true sum at +8
    /// reaches the goal, for &lt;= the sum at +12 of the literals not false stays within it.
    /// </summary>
    static unsafe bool PBConstSatisfied(PB_CONSTRAINT* pbconstraint)
    {
        int goal = *((int*)((int)pbconstraint + 4));
        return (*((byte*)((int)pbconstraint + 20)) == 0 || goal <= *((int*)((int)pbconstraint + 8)))
            && (*((byte*)((int)pbconstraint + 21)) == 0 || *((int*)((int)pbconstraint + 12)) <= goal);
    }

    /// <summary>
    /// Appends lit to an int vector, which grows geometrically through Resize.
    /// </summary>
    static unsafe void IntVectorAppend(std.p* self, int lit) { uint size = IntVectorSize(self); Resize(self, size + 1u); *IntVectorAt(self, size) = lit; }

    /// <summary>
    /// Checks one constraint from its sums. 0: violated (>=: +12 below the goal; &lt;=: +8 above
    /// it); unless dontFillConflict, one int vector of the literals that violate it (the false ones
    /// for >=, the true ones for &lt;=) is appended to the lists at +128. 2: it forces literals, which
    /// go to the queue at +112: for >= each open entry whose coefficient is more than +12 minus the
    /// goal must be true, for &lt;= each open entry whose coefficient plus +8 is above the goal must be
    /// false. 3: satisfied whatever the open literals become. 1: none of these.
    /// </summary>
    public static unsafe sbyte PBConstCheckConstraint(PBConst* self, PB_CONSTRAINT* pbconstraint, bool dontFillConflict)
    {
        int goal = *((int*)((int)pbconstraint + 4)), trueSum = *((int*)((int)pbconstraint + 8)), openSum = *((int*)((int)pbconstraint + 12));
        bool atLeast = *((byte*)((int)pbconstraint + 20)) != 0, atMost = *((byte*)((int)pbconstraint + 21)) != 0;
        std.cx* entries = (std.cx*)((int)pbconstraint + 56);
        uint count = EntryVectorSize(entries);
        bool violatedBelow = atLeast && openSum < goal;
        if (violatedBelow || (atMost && goal < trueSum))
        {
            if (!dontFillConflict)
            {
                std.ap* lists = PBConstLists(self);
                uint size = IntVectorVectorSize(lists);
                IntVectorVectorResize(lists, size + 1u);
                for (uint i = 0u; i < count; i++)
                {
                    int lit = *((int*)EntryVectorAt(entries, i));
                    if (*PBConstLiteral(self, violatedBelow ? -lit : lit)) IntVectorAppend(IntVectorVectorAt(lists, size), lit);
                }
            }
            return 0;
        }
        bool forced = false;
        for (uint i = 0u; i < count; i++)
        {
            PB_ENTRY_CONSTRAINT* entry = EntryVectorAt(entries, i);
            int lit = *((int*)entry), coefficient = *((int*)((int)entry + 4));
            if (*PBConstLiteral(self, lit) || *PBConstLiteral(self, -lit)) continue;
            if (atLeast && openSum - goal < coefficient) { IntVectorAppend(PBConstQueue(self), lit); forced = true; }
            else if (atMost && goal < trueSum + coefficient) { IntVectorAppend(PBConstQueue(self), -lit); forced = true; }
        }
        if (forced) return 2;
        return (sbyte)(PBConstSatisfied(pbconstraint) ? 3 : 1);
    }

    /// <summary>
    /// The number of constraints that are not yet satisfied whatever their open literals become;
    /// 0 when every one holds.
    /// </summary>
    public static unsafe int PBConstUnsatisfiedCount(PBConst* self)
    {
        int count = 0;
        for (uint i = 0u; i < ConstraintVectorSize((std.dr*)((int)self + 16)); i++) if (!PBConstSatisfied(ConstraintVectorAt((std.dr*)((int)self + 16), i))) count = count + 1;
        return count;
    }
}
