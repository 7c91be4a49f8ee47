/*
 * Entry point that runs one anonymization pass; Run waits for Enter before the program exits.
 */
using Lab_Extensibility.AnonymizerAlgorithms;
using Lab_Extensibility.InputReaders;
using Lab_Extensibility.Progresses;
using Lab_Extensibility.ResultWriters;

namespace Lab_Extensibility;

internal static class Program
{
    private static void Main(string[] args)
    {
        var anonymizer = new Anonymizer();
        anonymizer.Run();
    }
}
