/*
 * Loads patient records from a semicolon-separated file at a path relative to the working
 * directory, turning each line after the header into a Person whose nine text fields follow the
 * column order.
 */
using Lab_Extensibility.Progresses;
using System;
using System.Collections.Generic;
using System.IO;

namespace Lab_Extensibility.InputReaders
{
    public class CsvInputReader : IInputReader
    {
        public List<Person> Read()
        {
            var path = "../../../data/data.csv";
            var patients = new List<Person>();

            using (var reader = new StreamReader(path))
            {
                string line;
                // Skips the header line; in an empty file this returns null, the loop never runs
                // and an empty list is returned.
                reader.ReadLine();
                while ((line = reader.ReadLine()) != null)
                {
                    // A line with fewer than nine fields throws on the index access; extra fields
                    // are ignored.
                    var data = line.Split(';');
                    patients.Add(new Person
                    {
                        FirstName = data[0],
                        LastName = data[1],
                        CompanyName = data[2],
                        Address = data[3],
                        City = data[4],
                        State = data[5],
                        Age = data[6],
                        Weight = data[7],
                        Decease = data[8]
                    });
                }
            }

            return patients;
        }
    }
}
