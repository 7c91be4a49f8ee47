/*
 * Checks the seeded quicksort against Array.Sort on input with duplicates, sorted, reversed, empty
 * and single-element input, and with a descending comparison, and checks that Main writes nothing.
 */
using System;
using MusicApp;
using Xunit;

namespace Tests;

public class MusicAppTests
{
    [Theory]
    [InlineData(new[] { 5, 3, 9, 3, 1, 5, 0, 9 })]
    [InlineData(new[] { 1, 2, 3, 4, 5 })]
    [InlineData(new[] { 5, 4, 3, 2, 1 })]
    [InlineData(new int[0])]
    [InlineData(new[] { 7 })]
    public void QuicksortOrdersLikeArraySort(int[] values)
    {
        int[] expected = (int[])values.Clone();
        Array.Sort(expected, (x, y) => x.CompareTo(y));
        // A fixed seed makes the random pivot choices, and so any failure, repeat on each run.
        Program.Quicksort(values, (x, y) => x.CompareTo(y), 201);
        Assert.Equal(expected, values);
    }

    [Fact]
    public void QuicksortFollowsADescendingComparison()
    {
        string[] values = ["b", "d", "a", "c", "a"];
        Program.Quicksort(values, (x, y) => string.CompareOrdinal(y, x), 201);
        Assert.Equal(["d", "c", "b", "a", "a"], values);
    }

    [Fact]
    public void MainRuns()
    {
        Assert.Equal("", ConsoleCapture.Run(() => Program.Main([])));
    }
}
