/*
 * Holds one knight's name and count, which XmlSerializer writes as attributes of a Jedi element.
 */
using System.Xml.Serialization;

namespace ModernLangToolsApp;

[XmlRoot("Jedi")]
public class Jedi
{
    [XmlAttribute("Név")]
    public string Name { get; set; }

    [XmlAttribute("MidiChlorianSzám")]
    public int MidiChlorianCount { get; set; }
}
