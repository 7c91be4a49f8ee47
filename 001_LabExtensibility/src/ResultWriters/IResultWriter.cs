/*
 * Contract for any target that receives the complete list of anonymized records.
 */
using System.Collections.Generic;

namespace Lab_Extensibility.ResultWriters
{
    public interface IResultWriter
    {
        public void Write(List<Person> persons);
    }
}
