/*
 * Runs one anonymization pass: it reads every record through the CSV reader, maps each one through
 * the chosen algorithm into a new list, prints step-style progress and the algorithm's
 * description, and passes the list to the CSV writer. Every component is created inline, so
 * changing the method, source or target means changing the class created here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lab_Extensibility.Progresses;
using Lab_Extensibility.InputReaders;
using Lab_Extensibility.ResultWriters;
using Lab_Extensibility.AnonymizerAlgorithms;

namespace Lab_Extensibility
{
    public class Anonymizer
    {
        public void Run()
        {
            Console.WriteLine(new string('=', 33) + '\n' +
                             "| Start Anonymous Task: |\n" +
                             new string('=', 33));
            // Create Anonymizer Components
            // 1) Create Algorithm
            IAnonymizerAlgorithm algorithm = new NameMaskingAnonymizerAlgorithm();

            // 2) Create Input Reader
            IInputReader input = new CsvInputReader();

            // 3) Read Patient Data from CSV file
            List<Person> persons = input.Read();

            // Anonymize Data + Report Progress
            persons = persons.Select(person => algorithm.Anonymize(person)).ToList();
            AllProgresses.Simple(0, 4);
            // Anonymize Data + Percent
            AllProgresses.Percent(1, 4);
            Console.WriteLine($"[({algorithm.GetAnonymizerDescription()})]");


            // 3) Create Writer
            IResultWriter writer = new CsvResultWriter();

            // Write Progress to the Console
            AllProgresses.Percent(2, 4);

            // Write Anonymous Data to CSV
            writer.Write(persons);

            // Complete Progress
            AllProgresses.Percent(4, 4);

            Console.WriteLine("\nFinish Anonymous Task.");
            Console.ReadLine();
        }
    }
}
