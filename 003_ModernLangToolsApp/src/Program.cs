/*
 * The console entry point runs the task methods in a fixed order, and each method carries a
 * Description attribute naming its task number.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace ModernLangToolsApp;

public class Program
{
    public static void Main(string[] args)
    {
        Task2();
        Task3();
        // Description labels differ from method names: JediDelegateTest is Task4 and
        // JediLambdaTest is Task5.
        JediDelegateTest();
        JediLambdaTest();
    }

    [Description("Task2")]
    public static void Task2()
    {
        var jedi = new Jedi { Name = "Obi-Wan Kenobi", MidiChlorianCount = 13400 };
        var serializer = new XmlSerializer(typeof(Jedi));
        using (var stream = new FileStream("jedi.xml", FileMode.Create))
        {
            serializer.Serialize(stream, jedi);
        }

        Jedi clone;
        using (var stream = new FileStream("jedi.xml", FileMode.Open))
        {
            clone = (Jedi)serializer.Deserialize(stream);
        }
        Console.WriteLine($"Original: {jedi.Name}, {jedi.MidiChlorianCount}");
        Console.WriteLine($"Read back: {clone.Name}, {clone.MidiChlorianCount}");
    }

    [Description("Task3")]
    public static void Task3()
    {
        var council = new JediCouncil();
        council.CouncilChanged += MessageReceived;
        council.Add(new Jedi { Name = "Yoda", MidiChlorianCount = 17700 });
        council.Add(new Jedi { Name = "Mace Windu", MidiChlorianCount = 12000 });
        council.Remove();
        council.Remove();
    }

    private static void MessageReceived(string message)
    {
        Console.WriteLine(message);
    }

    private static JediCouncil CreateCouncil()
    {
        var council = new JediCouncil();
        council.Add(new Jedi { Name = "Anakin Skywalker", MidiChlorianCount = 27700 });
        council.Add(new Jedi { Name = "Jar Jar Binks", MidiChlorianCount = 300 });
        council.Add(new Jedi { Name = "Qui-Gon Jinn", MidiChlorianCount = 10000 });
        council.Add(new Jedi { Name = "Ahsoka Tano", MidiChlorianCount = 800 });
        return council;
    }


    [Description("Task4")]
    public static void JediDelegateTest()
    {
        foreach (Jedi jedi in CreateCouncil().GetLowMidiCount_Delegate())
        {
            Console.WriteLine(jedi.Name);
        }
    }

    [Description("Task5")]
    public static void JediLambdaTest()
    {
        foreach (Jedi jedi in CreateCouncil().GetLowMidiCount_Lambda())
        {
            Console.WriteLine(jedi.Name);
        }
    }
}
