/*
 * Runs the anonymizer end to end inside a temporary folder tree, then checks the age algorithm on
 * its own.
 */
using System;
using System.IO;
using System.Linq;
using Lab_Extensibility;
using Lab_Extensibility.AnonymizerAlgorithms;
using Xunit;

namespace Tests;

public class LabExtensibilityTests
{
    [Fact]
    public void RunMasksNamesAndKeepsOtherFields()
    {
        // The reader and writer look for data/ and results/ three folders above the working directory.
        string root = Directory.CreateTempSubdirectory().FullName;
        string workDir = Directory.CreateDirectory(Path.Combine(root, "a", "b", "c")).FullName;
        Directory.CreateDirectory(Path.Combine(root, "data"));
        Directory.CreateDirectory(Path.Combine(root, "results"));
        string data = Path.Combine(root, "data", "data.csv");
        File.Copy(Path.Combine(AppContext.BaseDirectory, "LabExtensibility", "data.csv"), data);
        // The current directory is process-wide, so it is saved here and put back in finally even
        // if Run throws.
        string oldDir = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(workDir);
        try
        {
            string output = ConsoleCapture.Run(() => new Anonymizer().Run());
            Assert.Contains("Finish Anonymous Task.", output);
        }
        finally
        {
            Directory.SetCurrentDirectory(oldDir);
        }

        // Skip(1) drops the input's header row, while the result file is read whole, so it is
        // expected to have no header and one row per input row.
        string[][] input = File.ReadAllLines(data).Skip(1).Select(l => l.Split(';')).ToArray();
        string[][] result = File.ReadAllLines(Path.Combine(root, "results", "data_result.csv")).Select(l => l.Split(';')).ToArray();
        Assert.Equal(input.Length, result.Length);
        for (int i = 0; i < input.Length; i++)
        {
            // The first two fields must be masked to a different value of the same length, and
            // every field from the third on must pass through unchanged.
            for (int field = 0; field < 2; field++)
            {
                Assert.Equal(input[i][field].Length, result[i][field].Length);
                Assert.NotEqual(input[i][field], result[i][field]);
            }
            Assert.Equal(input[i].Skip(2), result[i].Skip(2));
        }
        // Deletion runs only after every assertion has passed, so a failure leaves the temporary
        // tree behind.
        Directory.Delete(root, true);
    }

    [Fact]
    public void AgeAlgorithmGivesFiveYearRangeAndPassesEmptyAgeThrough()
    {
        var algorithm = new AgeAnonymizerAlgorithm();
        var person = new Person { FirstName = "Anna", Age = "57", Weight = "64" };
        Person result = algorithm.Anonymize(person);
        // An age of 57 falls in the five-year band 55-60, and the other fields are kept.
        Assert.Equal("55-60", result.Age);
        Assert.Equal("Anna", result.FirstName);
        Assert.Equal("64", result.Weight);

        var noAge = new Person { FirstName = "Peter", Age = "" };
        // With an empty age the very same Person instance comes back, not a copy.
        Assert.Same(noAge, algorithm.Anonymize(noAge));
    }
}
