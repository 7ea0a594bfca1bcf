using System;

internal partial class Module
{
    static readonly unsafe sbyte* ZeroOption = CopyText("-z"), ReadMode = CopyText("r"), LineEnd = CopyText("\r\n"), Blanks = CopyText(" \t;");
    static readonly unsafe sbyte* MinWord = CopyText("min:"), MaxWord = CopyText("max:"), AtLeastWord = CopyText(">="), AtMostWord = CopyText("<="), EqualWord = CopyText("="), EndWord = CopyText(";");

    const uint LineSize = 1u << 20;

    /// <summary>
    /// Copies the next token of a line into token and moves the cursor past it: a run of characters
    /// up to a blank or a ';', or a ';' alone. Returns its length, 0 at the end of the line.
    /// </summary>
    static unsafe uint ParserToken(sbyte** cursor, sbyte* token)
    {
        sbyte* start = *cursor;
        while (*start == 32 || *start == 9) start = start + 1;
        uint length = *start == 59 ? 1u : strcspn(start, Blanks);
        memmove(token, start, length);
        *(token + length) = 0;
        *cursor = start + length;
        return length;
    }

    /// <summary>
    /// True for an integer: an optional sign, then digits only, at least one.
    /// </summary>
    static unsafe bool ParserIsNumber(sbyte* token)
    {
        if (*token == 43 || *token == 45) token = token + 1;
        if (*token == 0) return false;
        for (; *token != 0; token = token + 1) if (*token < 48 || 57 < *token) return false;
        return true;
    }

    /// <summary>
    /// Reads one line into the store: a comment (*), a blank line, the objective (min: or max:, then
    /// terms and ;) or a constraint (terms, then >=, &lt;= or =, the right-hand side and ;). A term is
    /// an integer coefficient and a literal, x3 or ~x3; a negative coefficient -a on x is rewritten
    /// as a on ~x, and a is added to the goal. min: becomes a &lt;= constraint whose goal is its
    /// coefficient sum, max: a >= one whose goal is 0. Parser fields: +0 the objective's index (-1
    /// for none), +4 the constant its rewriting moved out, +8 1 for max:, +12 the largest variable.
    /// False when the line cannot be read.
    /// </summary>
    public static unsafe bool ParserReadLine(Parser* self, PBConst* pb, sbyte* line, sbyte* token)
    {
        sbyte* cursor = line;
        if (*line == 42 || ParserToken(&cursor, token) == 0) return true;
        bool maximize = strcmp(token, MaxWord) == 0, objective = maximize || strcmp(token, MinWord) == 0;
        if (objective) ParserToken(&cursor, token);
        PBConstAddConstraint(pb);
        PB_CONSTRAINT* constraint = ConstraintVectorBack((std.dr*)((int)pb + 16));
        std.cx* entries = (std.cx*)((int)constraint + 56);
        int sum = 0, moved = 0;
        while (ParserIsNumber(token))
        {
            int coefficient = atoi(token);
            ParserToken(&cursor, token);
            sbyte* name = *token == 126 ? token + 1 : token;
            if (*name != 120 || *(name + 1) < 48 || 57 < *(name + 1) || !ParserIsNumber(name + 1) || atoi(name + 1) == 0) return false;
            int lit = name == token ? atoi(name + 1) : -atoi(name + 1);
            if (coefficient < 0) { coefficient = -coefficient; lit = -lit; moved = moved + coefficient; }
            uint count = EntryVectorSize(entries);
            ResizeStorage(entries, count + 1u, 12u);
            PB_ENTRY_CONSTRAINT* entry = EntryInit(EntryVectorAt(entries, count));
            *((int*)entry) = lit; *((int*)((int)entry + 4)) = coefficient;
            sum = sum + coefficient;
            *((int*)((int)self + 12)) = Math.Max(*((int*)((int)self + 12)), Math.Abs(lit));
            ParserToken(&cursor, token);
        }
        *((int*)((int)constraint + 16)) = sum;
        bool atLeast = maximize, atMost = objective && !maximize;
        int goal = maximize ? 0 : sum;
        if (objective) { *((int*)self) = *((int*)((int)pb + 32)) - 1; *((int*)((int)self + 4)) = moved; *((int*)((int)self + 8)) = maximize ? 1 : 0; }
        else
        {
            bool isAtLeast = strcmp(token, AtLeastWord) == 0, isAtMost = strcmp(token, AtMostWord) == 0;
            if (!isAtLeast && !isAtMost && strcmp(token, EqualWord) != 0) return false;
            atLeast = !isAtMost; atMost = !isAtLeast;
            ParserToken(&cursor, token);
            if (!ParserIsNumber(token)) return false;
            goal = atoi(token) + moved;
            ParserToken(&cursor, token);
        }
        *((byte*)((int)constraint + 20)) = (byte)(atLeast ? 1 : 0);
        *((byte*)((int)constraint + 21)) = (byte)(atMost ? 1 : 0);
        PBConstSetGoal(pb, constraint, goal);
        return strcmp(token, EndWord) == 0 && ParserToken(&cursor, token) == 0;
    }

    /// <summary>
    /// Reads the file at path line by line into the store, then sizes its tables for the largest
    /// variable and fills the occurrence lists at +0 (constraint index, entry index). 0 when the
    /// file is read, -1 when it cannot be opened, else the number of the line that cannot be read.
    /// </summary>
    public static unsafe int ParserRead(Parser* self, PBConst* pb, sbyte* path)
    {
        _iobuf* file = fopen(path, ReadMode);
        if (file == null) return -1;
        sbyte* line = (sbyte*)@new(LineSize), token = (sbyte*)@new(LineSize);
        int number = 0, failed = 0;
        while (failed == 0 && fgets(line, (int)LineSize, file) != null)
        {
            number = number + 1;
            *(line + strcspn(line, LineEnd)) = 0;
            if (!ParserReadLine(self, pb, line, token)) failed = number;
        }
        fclose(file); delete(line); delete(token);
        if (failed != 0) return failed;
        int varNum = *((int*)((int)self + 12));
        PBConstSetVarCount(pb, varNum);
        for (uint c = 0u; c < ConstraintVectorSize((std.dr*)((int)pb + 16)); c++)
        {
            std.cx* entries = (std.cx*)((int)ConstraintVectorAt((std.dr*)((int)pb + 16), c) + 56);
            for (uint e = 0u; e < EntryVectorSize(entries); e++)
            {
                std.cu* occurrences = VarIdxListAt((std.ef*)pb, (uint)(*((int*)EntryVectorAt(entries, e)) + varNum));
                uint size = VarIdxVectorSize(occurrences);
                ResizeStorage(occurrences, size + 1u, 8u);
                PB_VAR_IDX* occurrence = VarIdxInit(VarIdxVectorAt(occurrences, size));
                *((int*)occurrence) = (int)c; *((int*)((int)occurrence + 4)) = (int)e;
            }
        }
        return 0;
    }

    /// <summary>
    /// Runs PBConstRefreshConstraint on each constraint in the occurrence lists of lit and of its negation.
    /// </summary>
    static unsafe void PBConstUpdate(PBConst* pb, int lit)
    {
        for (int sign = -1; sign <= 1; sign = sign + 2)
        {
            std.cu* occurrences = VarIdxListAt((std.ef*)pb, (uint)(sign * lit + PBConstVarNum(pb)));
            for (uint i = 0u; i < VarIdxVectorSize(occurrences); i++) PBConstRefreshConstraint(pb, ConstraintVectorAt((std.dr*)((int)pb + 16), (uint)(*((int*)VarIdxVectorAt(occurrences, i)))));
        }
    }

    /// <summary>
    /// Makes lit true at the current level: VAR's value at +0 (1 true, 0 false) and level at +96,
    /// the literal table at +36, the level's list at +0 of Decide_V, and the sums of the constraints
    /// that hold the variable.
    /// </summary>
    public static unsafe void VarAssign(PBConst* pb, VAR* var, Decide_V* decide, int lit)
    {
        int level = DecideVLevel(decide);
        *IntVectorAt((std.p*)var, (uint)Math.Abs(lit)) = lit > 0 ? 1 : 0;
        *UIntVectorAt((std.aj*)((int)var + 96), (uint)Math.Abs(lit)) = (uint)level;
        *PBConstLiteral(pb, lit) = true;
        IntVectorAppend(IntVectorVectorAt((std.ap*)decide, (uint)level), lit);
        PBConstUpdate(pb, lit);
    }

    /// <summary>
    /// Undoes every literal assigned at the level (the variable open again, -1) and empties its list.
    /// </summary>
    public static unsafe void DecideVUndoLevel(PBConst* pb, VAR* var, Decide_V* decide, int level)
    {
        std.p* assigned = IntVectorVectorAt((std.ap*)decide, (uint)level);
        for (uint i = 0u; i < IntVectorSize(assigned); i++)
        {
            int lit = *IntVectorAt(assigned, i);
            *IntVectorAt((std.p*)var, (uint)Math.Abs(lit)) = -1;
            *PBConstLiteral(pb, lit) = false;
            PBConstUpdate(pb, lit);
        }
        IntVectorClear(assigned);
    }

    /// <summary>
    /// Makes level the current one (+52) with lit as its decision (+16) and the flipped mark (+32),
    /// and assigns lit.
    /// </summary>
    public static unsafe void DecideVDecide(PBConst* pb, VAR* var, Decide_V* decide, int level, int lit, bool flipped)
    {
        *((int*)((int)decide + 52)) = level;
        IntVectorVectorResize((std.ap*)decide, (uint)level + 1u);
        Resize((std.p*)((int)decide + 16), (uint)level + 1u);
        Resize((std.p*)((int)decide + 32), (uint)level + 1u);
        *IntVectorAt((std.p*)((int)decide + 16), (uint)level) = lit;
        *IntVectorAt((std.p*)((int)decide + 32), (uint)level) = flipped ? 1 : 0;
        VarAssign(pb, var, decide, lit);
    }

    /// <summary>
    /// Assigns each queued literal that is still open at the current level, one step each, then
    /// empties the queue.
    /// </summary>
    public static unsafe void DeduceQueue(Deduce* self, PBConst* pb, VAR* var, Decide_V* decide)
    {
        std.p* queue = PBConstQueue(pb);
        for (uint i = 0u; i < IntVectorSize(queue); i++)
        {
            int lit = *IntVectorAt(queue, i);
            if (*IntVectorAt((std.p*)var, (uint)Math.Abs(lit)) == -1) { VarAssign(pb, var, decide, lit); DeduceAddStep(self); }
        }
        PBConstClearQueue(pb);
    }

    /// <summary>
    /// A conflict: the level to go back to is, over the lists at +128, the lowest of the highest
    /// levels among each list's variables. The lists and the queue are emptied and the levels above
    /// it undone; then, from that level down, a decision not yet flipped is flipped (its level undone
    /// and the negation assigned as that level's decision) and a flipped one is undone. Counts the
    /// conflict at +108 and the levels jumped at +112. False when nothing is left to flip.
    /// </summary>
    public static unsafe bool DiagnoseConflict(Diagnose* self, PBConst* pb, VAR* var, Decide_V* decide)
    {
        int level = DecideVLevel(decide), target = level;
        std.ap* lists = PBConstLists(pb);
        for (uint i = 0u; i < IntVectorVectorSize(lists); i++)
        {
            std.p* list = IntVectorVectorAt(lists, i);
            int highest = 0;
            for (uint j = 0u; j < IntVectorSize(list); j++) highest = Math.Max(highest, (int)*UIntVectorAt((std.aj*)((int)var + 96), (uint)Math.Abs(*IntVectorAt(list, j))));
            target = Math.Min(target, highest);
        }
        IntVectorVectorClear(lists);
        PBConstClearQueue(pb);
        *((int*)((int)self + 108)) = *((int*)((int)self + 108)) + 1;
        *((int*)((int)self + 112)) = *((int*)((int)self + 112)) + level - target;
        for (; target < level; level--) DecideVUndoLevel(pb, var, decide, level);
        for (; 0 < level; level--)
        {
            int decision = *IntVectorAt((std.p*)((int)decide + 16), (uint)level);
            DecideVUndoLevel(pb, var, decide, level);
            if (*IntVectorAt((std.p*)((int)decide + 32), (uint)level) == 0) { DecideVDecide(pb, var, decide, level, -decision, true); return true; }
        }
        return false;
    }

    /// <summary>
    /// True when every variable of the constraint is assigned.
    /// </summary>
    static unsafe bool PBConstAssigned(PBConst* pb, int PBid)
    {
        std.cx* entries = (std.cx*)((int)ConstraintVectorAt((std.dr*)((int)pb + 16), (uint)PBid) + 56);
        for (uint e = 0u; e < EntryVectorSize(entries); e++) { int lit = *((int*)EntryVectorAt(entries, e)); if (!*PBConstLiteral(pb, lit) && !*PBConstLiteral(pb, -lit)) return false; }
        return true;
    }

    /// <summary>
    /// Program [-z] FILE.opb: reads the problem, searches (check, conflict, forced literals, model,
    /// decision) and, for an objective, moves its goal after each model until nothing better exists.
    /// Prints s, o, v and c lines on cout; 0, or 1 with a message when the arguments or the file
    /// cannot be read. argv is an array of 4-byte pointers.
    /// </summary>
    public static unsafe int main(int argc, sbyte** argv)
    {
        InitDecTo0 = argc == 3 && strcmp((sbyte*)(*((int*)((int)argv + 4))), ZeroOption) == 0;
        if (argc != 2 && !InitDecTo0) { WriteEndLine(WriteText(cout, "usage: Program [-z] FILE.opb")); return 1; }
        sbyte* path = (sbyte*)(*((int*)((int)argv + 4 * (argc - 1))));
        Timer* timer = TimerInit((Timer*)@new(16u));
        TimerMeasure(timer, 1);
        Parser* parser = ParserInit((Parser*)@new(16u));
        *((int*)parser) = -1;
        PBConst* pb = (PBConst*)@new(144u);
        int failed = ParserRead(parser, pb, path);
        if (failed < 0) { WriteEndLine(WriteText(WriteText(cout, "cannot open "), path)); return 1; }
        if (failed > 0) { WriteEndLine(WriteInt(WriteText(cout, "cannot read line "), failed)); return 1; }
        int varNum = *((int*)((int)parser + 12)), objective = *((int*)parser), best = 0;
        bool maximize = *((int*)((int)parser + 8)) != 0, found = false;
        VAR* var = (VAR*)@new(208u);
        VarResize(var, varNum + 1);
        Decide_V* decide = (Decide_V*)@new(60u);
        IntVectorVectorResize((std.ap*)decide, 1u);
        Deduce* deduce = (Deduce*)@new(104u);
        Diagnose* diagnose = (Diagnose*)@new(136u);
        std.p* model = IntVectorInit((std.p*)@new(16u));
        PBConstRefresh(pb, -1);
        for (;;)
        {
            sbyte status = PBConstCheck(pb, -1, false);
            if (status == 0) { if (!DiagnoseConflict(diagnose, pb, var, decide)) break; }
            else if (status == 2) DeduceQueue(deduce, pb, var, decide);
            else if (PBConstStatus(pb) == 0 && (objective < 0 || PBConstAssigned(pb, objective)))
            {
                int value = objective < 0 ? 0 : *((int*)((int)ConstraintVectorAt((std.dr*)((int)pb + 16), (uint)objective) + 8));
                if (!found || (maximize ? best < value : value < best))
                {
                    IntVectorAssign(model, (std.p*)var);
                    best = value;
                    if (0 <= objective) WriteEndLine(WriteInt(WriteText(cout, "o "), value - *((int*)((int)parser + 4))));
                }
                found = true;
                if (objective < 0 || !PBConstMoveGoal(pb, objective)) break;
            }
            else
            {
                int open = 1;
                while (*IntVectorAt((std.p*)var, (uint)open) != -1) open = open + 1;
                DecideVDecide(pb, var, decide, DecideVLevel(decide) + 1, *CharVectorAt((std.al*)((int)var + 64), (uint)open) != 0 ? open : -open, false);
            }
        }
        WriteEndLine(WriteText(cout, !found ? "s UNSATISFIABLE" : objective < 0 ? "s SATISFIABLE" : "s OPTIMUM FOUND"));
        if (found)
        {
            WriteText(cout, "v");
            for (int v = 1; v <= varNum; v++)
            {
                int value = *IntVectorAt(model, (uint)v);
                if (value < 0) value = *CharVectorAt((std.al*)((int)var + 64), (uint)v);
                WriteInt(WriteText(cout, value == 0 ? " -x" : " x"), v);
            }
            WriteEndLine(cout);
        }
        WriteEndLine(WriteText(WriteDouble(WriteText(cout, "c time "), TimerMeasure(timer, 2)), " s"));
        WriteEndLine(WriteDouble(WriteText(cout, "c steps "), DeduceSteps(deduce)));
        WriteEndLine(WriteInt(WriteText(WriteInt(WriteText(cout, "c conflicts "), DiagnoseConflicts(diagnose)), ", levels jumped back "), DiagnoseLevelsJumped(diagnose)));
        return 0;
    }
}
