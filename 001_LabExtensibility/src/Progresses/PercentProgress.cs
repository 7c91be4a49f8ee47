/*
 * Overwrites the start of the current console line with an integer percentage; count must be
 * nonzero, and 1 of 4 prints "[25%]".
 */
using System;

namespace Lab_Extensibility.Progresses
{
    public class PercentProgress : IProgress
    {
        public void Report(int count, int index)
        {
            Console.CursorLeft = 0;
            Console.Write($"[{index * 100 / count}%]");
        }
    }
}
