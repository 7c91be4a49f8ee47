/*
 * Contract for reporting progress as an index out of a total count.
 */
using System;

namespace Lab_Extensibility.Progresses
{
    public interface IProgress
    {
        public void Report(int count, int index);
    }
}
