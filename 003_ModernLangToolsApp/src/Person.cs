/*
 * A mutable record that pairs a person's name with an integer age.
 */
namespace ModernLangToolsApp;

public class Person
{
    public string Name { get; set; }
    public int Age { get; set; }
}
