/*
 * Runs two shape programs, each referenced under its own extern alias because both define types in
 * the Shapes namespace, and checks their console text line by line.
 */
extern alias Shapes002;
extern alias Shapes008;
using System;
using Xunit;

namespace Tests;

public class ShapesTests
{
    [Fact]
    public void Shapes002MainWritesEachShapeAndTheTextArea()
    {
        string[] lines = ConsoleCapture.Run(() => Shapes002::Shapes.Program.Main([]))
            .Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(5, lines.Length);
        Assert.Equal("Neliö0 0 , pinta-ala: 100", lines[0]);
        Assert.Equal("Neliö0 0 , pinta-ala: 100", lines[1]);
        Assert.StartsWith("Ympyrä, pinta-ala: 3.14", lines[2]);
        Assert.Equal("Tekstilaatikko, pinta-ala: 250", lines[3]);
        // The last two lines both report the text box's area of 250, in two formats.
        Assert.Equal("Tekstilaatikko: 250", lines[4]);
    }

    [Fact]
    public void Shapes008StoragePrintsEveryShapeWithTheTextAreaArea()
    {
        var storage = new Shapes008::Shapes.ShapeStorage();
        storage.AddShape(new Shapes008::Shapes.Circle(10, 10, 5));
        storage.AddShape(new Shapes008::Shapes.Square(0, 0, 10));
        storage.AddShape(new Shapes008::Shapes.TextArea(10, 10, 10, 10));
        string[] lines = ConsoleCapture.Run(storage.PrintAll)
            .Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(4, lines.Length);
        Assert.Equal("Shapes:", lines[0]);
        Assert.All(lines[1..], line => Assert.StartsWith("\t", line));
        // A 10 by 10 TextArea gives Area 100 from Width * Height; as the third shape added it
        // prints after the header and two other shape lines.
        Assert.Equal("\tTextArea, posX: 10, posY: 10, Area: 100", lines[3]);
    }
}
