/*
 * Runs the solver's Main on small pseudo-Boolean files written to temporary files, captures what
 * it prints, and checks the status, model and objective lines against brute-force evaluation of
 * the same text. The Value, Satisfies and Optimum helpers re-read the constraint lines
 * independently of the program, so a printed model is accepted only if it truly satisfies every
 * constraint. The last two tests call parser and conflict-diagnosis routines directly through raw
 * pointers, reading results at fixed byte offsets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Run and the error test replace the process-wide Console.Out, so these tests must not run in
/// parallel with others that print.
/// </summary>
[Collection("Serial")]
public unsafe class StartTests
{
    /// <summary>
    /// Has several models, e.g. x1=1, x2=0, x3=1: 2 &gt;= 2, ~x2 gives 1 &gt;= 1, and 2 - 1 = 1
    /// &lt;= 1.
    /// </summary>
    static readonly string[] Satisfiable = { "* several models", "+1 x1 +1 x2 +1 x3 >= 2 ;", "+1 ~x1 +1 ~x2 >= 1 ;", "+2 x1 -1 x3 <= 1 ;" };
    /// <summary>
    /// No model: a sum of exactly 2 contradicts the same sum being at most 1.
    /// </summary>
    static readonly string[] Unsatisfiable = { "+1 x1 +1 x2 +1 x3 = 2 ;", "+1 x1 +1 x2 +1 x3 <= 1 ;" };
    /// <summary>
    /// x2 forces x4 through the last line, so x2=x4=1 costs 5, while x2=0 forces x1 and x3 and
    /// costs 7; the optimum is 5.
    /// </summary>
    static readonly string[] Minimise = { "min: +3 x1 +2 x2 +4 x3 +3 x4 ;", "+1 x1 +1 x2 >= 1 ;", "+1 x2 +1 x3 >= 1 ;", "+1 x3 +1 x4 +1 x1 >= 1 ;", "+1 x4 -1 x2 >= 0 ;" };
    static readonly string[] Maximise = { "max: +3 x1 +2 ~x2 -4 x3 +5 x4 ;", "+1 x1 +1 x4 <= 1 ;", "+1 x2 +1 x3 >= 1 ;", "+2 x4 -1 x2 -1 ~x3 = 0 ;" };

    /// <summary>Runs the program as the stand-in's Main does and returns its exit code and what cout printed.</summary>
    static (int code, string output) Run(string[] lines, params string[] options)
    {
        // The file path goes after any options, so "-z" tests pass it as the first argument.
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, lines);
        TextWriter saved = Console.Out;
        StringWriter captured = new StringWriter();
        Console.SetOut(captured);
        // Output is read only after Main returns; the finally block restores the console and
        // deletes the file even if Main throws.
        try { return (Module.Main(options.Append(path).ToArray()), captured.ToString()); }
        finally { Console.SetOut(saved); File.Delete(path); }
    }

    /// <summary>
    /// Splits on '\n' only, so prefixes are matched at the start of each printed line.
    /// </summary>
    static string[] Lines(string output, string prefix) => output.Split('\n').Where(line => line.StartsWith(prefix)).ToArray();

    /// <summary>The model of the v line: variable to value.</summary>
    static Dictionary<int, int> Model(string output) => Lines(output, "v ").Single().Split(' ').Skip(1).ToDictionary(t => int.Parse(t.TrimStart('-', 'x')), t => t[0] == '-' ? 0 : 1);

    /// <summary>The value of the terms of a line ("+2 x1 -1 ~x3 ...") under a model.</summary>
    static int Value(string line, Dictionary<int, int> model)
    {
        string[] tokens = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int value = 0;
        // Skips a leading "min:" or "max:" label and stops at the first token that is not a
        // literal, such as the relation or ";". For "+2 x4 -1 x2 -1 ~x3" with x4=1, x2=1, x3=0
        // this gives 2 - 1 - 1 = 0.
        for (int i = tokens[0].EndsWith(":") ? 1 : 0; i + 1 < tokens.Length && Regex.IsMatch(tokens[i + 1], "^~?x"); i += 2)
            value += int.Parse(tokens[i]) * (tokens[i + 1][0] == '~' ? 1 - model[int.Parse(tokens[i + 1].Substring(2))] : model[int.Parse(tokens[i + 1].Substring(1))]);
        return value;
    }

    /// <summary>
    /// Comment lines ("*") and the objective line (with ':') are skipped. Every line ends in " ;",
    /// so the relation is the third-to-last token and the bound the second-to-last; any relation
    /// other than &gt;= or &lt;= is treated as =.
    /// </summary>
    static bool Satisfies(string[] lines, Dictionary<int, int> model) => lines.Where(line => !line.StartsWith("*") && !line.Contains(':')).All(line =>
    {
        string[] tokens = line.Split(' ');
        int value = Value(line, model), goal = int.Parse(tokens[^2]);
        return tokens[^3] == ">=" ? value >= goal : tokens[^3] == "<=" ? value <= goal : value == goal;
    });

    /// <summary>The best objective value over every model of the file, found by trying them all.</summary>
    static int Optimum(string[] lines, int varNum, Func<IEnumerable<int>, int> best) => best(Enumerable.Range(0, 1 << varNum)
        .Select(bits => Enumerable.Range(1, varNum).ToDictionary(v => v, v => (bits >> (v - 1)) & 1))
        .Where(model => Satisfies(lines, model)).Select(model => Value(lines[0], model)));

    [Fact]
    public void SatisfiableFilePrintsAModelSatisfyingEveryConstraint()
    {
        var (code, output) = Run(Satisfiable);
        Assert.Equal(0, code);
        // Exactly one status line must be printed.
        Assert.Equal(new[] { "s SATISFIABLE" }, Lines(output, "s "));
        Assert.True(Satisfies(Satisfiable, Model(output)));
    }

    [Fact]
    public void UnsatisfiableFileSaysSo()
    {
        var (code, output) = Run(Unsatisfiable);
        Assert.Equal(0, code);
        Assert.Equal(new[] { "s UNSATISFIABLE" }, Lines(output, "s "));
        // An unsatisfiable file must print no model line.
        Assert.Empty(Lines(output, "v "));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ObjectiveFilePrintsImprovingValuesAndTheOptimum(bool minimise)
    {
        string[] lines = minimise ? Minimise : Maximise;
        var (code, output) = Run(lines);
        int[] values = Lines(output, "o ").Select(line => int.Parse(line.Substring(2))).ToArray();
        // Brute force over all 16 assignments of the four variables.
        int optimum = Optimum(lines, 4, minimise ? Enumerable.Min : Enumerable.Max);
        Assert.Equal(0, code);
        Assert.Equal(new[] { "s OPTIMUM FOUND" }, Lines(output, "s "));
        Assert.Equal(optimum, values.Last());
        // Each printed objective value must strictly improve on the one before it.
        Assert.All(values.Zip(values.Skip(1)), pair => Assert.True(minimise ? pair.Second < pair.First : pair.Second > pair.First));
        Assert.True(Satisfies(lines, Model(output)));
        // The final model must attain the optimum as well as satisfy the constraints.
        Assert.Equal(optimum, Value(lines[0], Model(output)));
    }

    [Fact]
    public void ZOptionChangesWhichModelComesFirst()
    {
        // This single constraint has three models, so the default run and the "-z" run can
        // legitimately print different ones.
        string[] lines = { "+1 x1 +1 x2 >= 1 ;" };
        var (_, first) = Run(lines);
        var (code, zero) = Run(lines, "-z");
        Assert.Equal(0, code);
        Assert.NotEqual(Lines(first, "v "), Lines(zero, "v "));
        Assert.True(Satisfies(lines, Model(first)) && Satisfies(lines, Model(zero)));
    }

    [Fact]
    public void CommentLinesShowTimeStepsAndConflicts()
    {
        var (_, output) = Run(Unsatisfiable);
        // Time is printed in whole seconds.
        Assert.Matches(@"^c time \d+ s$", Lines(output, "c time").Single());
        Assert.True(int.Parse(Regex.Match(output, @"c steps (\d+)").Groups[1].Value) > 0);
        // The unsatisfiable file cannot be refuted without at least one conflict, so both counters
        // are checked through the regex groups.
        Assert.True(int.Parse(Regex.Match(output, @"c conflicts (\d+), levels jumped back \d+").Groups[1].Value) > 0);
    }

    [Fact]
    public void ErrorsPrintTheirMessageAndExitWithOne()
    {
        TextWriter saved = Console.Out;
        StringWriter captured = new StringWriter();
        Console.SetOut(captured);
        // With no arguments Main prints usage; with a missing file it prints the path. Both return
        // 1.
        try { Assert.Equal(1, Module.Main(new string[0])); Assert.Equal(1, Module.Main(new[] { "/nonexistent/file.opb" })); }
        finally { Console.SetOut(saved); }
        Assert.Equal("usage: Program [-z] FILE.opb\ncannot open /nonexistent/file.opb\n", captured.ToString());
        var (code, output) = Run(new[] { "+1 x1 >= 1 ;", "+1 y2 >= 1 ;" });
        Assert.Equal(1, code);
        Assert.Equal("cannot read line 2\n", output);
    }

    [Fact]
    public void ParserRewritesNegativeCoefficientsAndNegatedLiterals()
    {
        Parser* parser = Module.ParserInit((Parser*)Module.@new(16u));
        PBConst* pb = (PBConst*)Module.@new(144u);
        // Each call gets its own freshly allocated 64-byte buffer.
        Assert.True(Module.ParserReadLine(parser, pb, Module.CopyText("min: -1 x3 +2 ~x1 ;"), (sbyte*)Module.@new(64u)));
        Assert.True(Module.ParserReadLine(parser, pb, Module.CopyText("-2 x1 +3 ~x2 >= 1 ;"), (sbyte*)Module.@new(64u)));
        int objective = (int)Module.ConstraintVectorAt((std.dr*)((int)pb + 16), 0u), constraint = (int)Module.ConstraintVectorAt((std.dr*)((int)pb + 16), 1u);
        // The expected pairs encode how the negative coefficient and the negated literal in each
        // line are rewritten.
        Assert.Equal(new[] { -3, 1, -1, 2 }, Entries(objective));
        Assert.Equal(1, *((int*)((int)parser + 4)));
        Assert.Equal(3, *((int*)(objective + 4)));
        Assert.Equal(new[] { -1, 2, -2, 3 }, Entries(constraint));
        Assert.Equal(new[] { 3, 5 }, new[] { *((int*)(constraint + 4)), *((int*)(constraint + 16)) });
        Assert.Equal(new byte[] { 1, 0 }, new[] { *((byte*)(constraint + 20)), *((byte*)(constraint + 21)) });
    }

    /// <summary>
    /// Flattens each entry of a constraint into its first two ints, in stored order.
    /// </summary>
    static int[] Entries(int constraint)
    {
        std.cx* entries = (std.cx*)(constraint + 56);
        return Enumerable.Range(0, (int)Module.EntryVectorSize(entries)).SelectMany(i => new[] { *((int*)Module.EntryVectorAt(entries, (uint)i)), *((int*)((int)Module.EntryVectorAt(entries, (uint)i) + 4)) }).ToArray();
    }

    [Fact]
    public void BackJumpGoesBelowTheCurrentLevelWhenTheConflictDoesNotInvolveIt()
    {
        PBConst* pb = StoreTests.Store("+1 ~x1 +1 ~x2 >= 1 ;", "+1 x3 >= 0 ;");
        VAR* var = (VAR*)Module.@new(208u);
        Module.VarResize(var, 4);
        Decide_V* decide = (Decide_V*)Module.@new(60u);
        Module.IntVectorVectorResize((std.ap*)decide, 1u);
        Diagnose* diagnose = (Diagnose*)Module.@new(136u);
        Module.PBConstRefresh(pb, -1);
        // Variables 1, 2 and 3 are decided one per level, so the first constraint fails while x3
        // sits on the newest level without being part of the conflict.
        Module.DecideVDecide(pb, var, decide, 1, 1, false);
        Module.DecideVDecide(pb, var, decide, 2, 2, false);
        Module.DecideVDecide(pb, var, decide, 3, 3, false);
        Assert.Equal(0, Module.PBConstCheck(pb, -1, false));
        Assert.True(Module.DiagnoseConflict(diagnose, pb, var, decide));
        Assert.Equal(2, Module.DecideVLevel(decide));
        // After diagnosis x1 keeps 1, x2 reads 0 and x3 reads -1, consistent with level 3 being
        // undone.
        Assert.Equal(new[] { 1, 0, -1 }, new[] { 1u, 2u, 3u }.Select(v => *Module.IntVectorAt((std.p*)var, v)));
        Assert.Equal(1, Module.DiagnoseLevelsJumped(diagnose));
        // No lists remain in the constraint store after the jump.
        Assert.Equal(0u, Module.IntVectorVectorSize(Module.PBConstLists(pb)));
    }
}
