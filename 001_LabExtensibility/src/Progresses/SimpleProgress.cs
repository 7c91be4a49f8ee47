/*
 * Overwrites the start of the current console line with the index and count, such as "[2/4]".
 */
using System;

namespace Lab_Extensibility.Progresses
{
    public class SimpleProgress : IProgress
    {
        public void Report(int count, int index)
        {
            Console.CursorLeft = 0;
            Console.Write($"[{index}/{count}]");
        }
    }
}
