/*
 * Writes each Person as one semicolon-separated line, in the reader's column order, to a result
 * file at a path relative to the working directory.
 */
using System.Collections.Generic;
using System.IO;

namespace Lab_Extensibility.ResultWriters
{
    public class CsvResultWriter : IResultWriter
    {
        public void Write(List<Person> persons)
        {
            // An existing file is overwritten, and no header row is written.
            using (var writer = new StreamWriter("../../../results/data_result.csv"))
            {
                foreach (Person person in persons)
                {
                    writer.WriteLine($"{person.FirstName};{person.LastName};{person.CompanyName};" +
                                     $"{person.Address};{person.City};{person.State};{person.Age};" +
                                     $"{person.Weight};{person.Decease}");
                }
            }
        }
    }
}
