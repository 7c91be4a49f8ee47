/*
 * Checks a Jedi's XML mapping, the council's change messages and its two low-count filters.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using ModernLangToolsApp;
using Xunit;

namespace Tests;

public class ModernLangToolsTests
{
    [Fact]
    public void JediRoundTripsThroughXmlAttributes()
    {
        var serializer = new XmlSerializer(typeof(Jedi));
        var writer = new StringWriter();
        serializer.Serialize(writer, new Jedi { Name = "Yoda", MidiChlorianCount = 17700 });
        // The XML is parsed back to check its shape: the root element is Jedi, and both properties
        // are written as the attributes Név and MidiChlorianSzám rather than as elements.
        XElement root = XElement.Parse(writer.ToString());
        Assert.Equal("Jedi", root.Name.LocalName);
        Assert.Equal("Yoda", (string?)root.Attribute("Név"));
        Assert.Equal("17700", (string?)root.Attribute("MidiChlorianSzám"));

        // Deserializing the same text must give back equal values, so the attribute mapping works
        // in both directions.
        var clone = (Jedi)serializer.Deserialize(new StringReader(writer.ToString()))!;
        Assert.Equal("Yoda", clone.Name);
        Assert.Equal(17700, clone.MidiChlorianCount);
    }

    [Fact]
    public void CouncilRaisesAMessageOnEachAddAndRemove()
    {
        var council = new JediCouncil();
        var messages = new List<string>();
        council.CouncilChanged += messages.Add;
        council.Add(new Jedi { Name = "Yoda", MidiChlorianCount = 17700 });
        council.Add(new Jedi { Name = "Mace Windu", MidiChlorianCount = 12000 });
        council.Remove();
        council.Remove();
        // Two adds and two removes give four messages, one per call, in call order.
        Assert.Equal(4, messages.Count);
        Assert.Contains("Yoda", messages[0]);
        // Remove takes no argument; the messages show it removes the most recently added member
        // first, so the second Remove reports the first member added.
        Assert.Contains("Mace Windu", messages[2]);
        Assert.Contains("Yoda", messages[3]);
    }

    [Fact]
    public void BothFiltersReturnOnlyMembersUnderTheThreshold()
    {
        var council = new JediCouncil();
        council.Add(new Jedi { Name = "Anakin Skywalker", MidiChlorianCount = 27700 });
        council.Add(new Jedi { Name = "Jar Jar Binks", MidiChlorianCount = 300 });
        council.Add(new Jedi { Name = "Qui-Gon Jinn", MidiChlorianCount = 1000 });
        // The counts 999 and 1000 probe the boundary: 999 is kept and 1000 is not, so the
        // threshold is strictly below 1000.
        council.Add(new Jedi { Name = "Ahsoka Tano", MidiChlorianCount = 999 });
        List<Jedi> byDelegate = council.GetLowMidiCount_Delegate();
        Assert.Equal(["Jar Jar Binks", "Ahsoka Tano"], byDelegate.ConvertAll(j => j.Name));
        // The lambda variant must return the same members in the same insertion order.
        Assert.Equal(byDelegate, council.GetLowMidiCount_Lambda());
    }
}
