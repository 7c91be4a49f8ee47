/*
 * Checks two model types: a stack with a fixed capacity and a file entry's change notification.
 */
using HelloXaml.Models;
using Xunit;

namespace Tests;

public class HelloXamlTests
{
    [Fact]
    public void StackIsLastInFirstOutAndBounded()
    {
        var stack = new Stack<string>(2);
        Assert.Equal(2, stack.Size);
        stack.Push("a");
        stack.Push("b");
        // A third push into a stack of size two is expected to be dropped, so "c" never comes back
        // and the third Pop gives null.
        stack.Push("c");
        Assert.Equal("b", stack.Pop());
        Assert.Equal("a", stack.Pop());
        Assert.Null(stack.Pop());
    }

    [Fact]
    public void FileEntryRaisesChangeOnlyOnARealChange()
    {
        var entry = new FileEntry("draft.tit");
        int raised = 0;
        entry.PropertyChanged += (_, _) => raised++;
        // Setting true raises nothing, so a new entry is expected to start with NeedsToBeSaved
        // already true.
        entry.NeedsToBeSaved = true;
        Assert.Equal(0, raised);
        entry.NeedsToBeSaved = false;
        Assert.Equal(1, raised);
    }
}
