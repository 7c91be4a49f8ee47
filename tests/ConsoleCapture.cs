/*
 * Redirects the process-wide console around one action, so test parallelization is turned off for
 * the whole assembly to keep tests from capturing each other's output.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

/// <summary>Runs an action with the console's output captured and its input empty.</summary>
static class ConsoleCapture
{
    public static string Run(Action action)
    {
        TextWriter oldOut = Console.Out;
        TextReader oldIn = Console.In;
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(""));
        try
        {
            action();
        }
        finally
        {
            // Restoring in the finally block means a throwing action still leaves the console as
            // it found it.
            Console.SetOut(oldOut);
            Console.SetIn(oldIn);
        }
        return output.ToString();
    }
}
