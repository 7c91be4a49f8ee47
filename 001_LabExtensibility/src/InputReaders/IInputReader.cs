/*
 * Contract for any source that produces the full list of Person records.
 */
using System.Collections.Generic;

namespace Lab_Extensibility.InputReaders
{
    public interface IInputReader
    {
        public List<Person> Read();
    }
}
