/*
 * Progress reporter that accepts any counts and prints nothing.
 */
using System;

namespace Lab_Extensibility.Progresses
{
    public class NullProgress : IProgress
    {
        public void Report(int count, int index)
        {
            return;
        }
    }
}
