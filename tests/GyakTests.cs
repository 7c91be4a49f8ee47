using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests;

public class GyakTests
{
    [Fact]
    public void MainPrintsEightArrivedValues()
    {
        // Run in its own process: Main leaves its endless background threads writing to the console.
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "006_Gyak2.dll"))
        {
            RedirectStandardOutput = true,
        };
        using Process process = Process.Start(start)!;
        // Wait first so that a hung Main fails here; its few lines fit in the pipe meanwhile.
        Assert.True(process.WaitForExit(60000));
        string output = process.StandardOutput.ReadToEnd();
        Assert.Equal(0, process.ExitCode);
        int[] values = output.Split('\n')
            .Where(line => line.StartsWith("Data arrived: "))
            .Select(line => int.Parse(line["Data arrived: ".Length..].Trim()))
            .ToArray();
        Assert.Equal(8, values.Length);
        Assert.All(values, value => Assert.InRange(value, 0, 49));
    }
}
