internal partial class Module
{
    /// <summary>
    /// The program's start: argv is an array of 4-byte pointers. Prints the usage line and returns 1
    /// until a problem file is read.
    /// </summary>
    public static unsafe int main(int argc, sbyte** argv)
    {
        fixed (byte* usage = "usage: Program [-z] FILE.opb\0"u8) WriteEndLine(WriteText(cout, (sbyte*)usage));
        return 1;
    }
}
