/*
 * Runs two programs' entry points with the console's output captured. One test checks a late-bound
 * call made through dynamic, and the other checks the exact lines that a tour program prints.
 */
using System;
using System.IO;
using System.Reflection;
using Dorbevel.ProCSharp.WPF;
using Xunit;

// Tests swap the process's Console.Out, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LateBoundAndTourTests
{
    /// <summary>
    /// Invokes Main with an empty args array and returns what it printed; the finally block puts
    /// back the real Console.Out even if Main throws.
    /// </summary>
    static string RunMain(Assembly program)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try { program.EntryPoint.Invoke(null, new object[] { new string[0] }); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    [Fact]
    public void ErrorExampleLateBoundCallReachesGetFullName()
    {
        RunMain(typeof(ErrorExample.Program).Assembly);
        object person = new Person();
        Assert.Equal("John Smith", ((dynamic)person).GetFullName("John", "Smith"));
    }

    [Fact]
    public void CSharpTourPrintsItsLines()
    {
        // Removing "\r" lets the output split cleanly on "\n"; the trailing newline leaves an
        // empty last element, which the expected array includes.
        var lines = RunMain(typeof(CSharp.Demo).Assembly).Replace("\r", "").Split('\n');
        Assert.Equal(new[] { "Handler 44", "Bar 33", "0", "1", "2", "0", "1", "2", "1", "2", "3", "3 2 3 4 5 6", "" }, lines);
    }
}
