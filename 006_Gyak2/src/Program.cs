/*
 * A generator thread stores a random number every half second and signals Main, which prints eight
 * signalled values, while a monitor thread prints the current number at random intervals. Both
 * workers wait for Main's start gate, and every access to the number takes one lock.
 */
using System;
using System.Threading;

namespace Gyak2
{
    internal class Program
    {
        private static readonly ManualResetEvent canStart = new(false);
        /// <summary>
        /// Resets after releasing one wait, so several sets made while Main is printing wake it
        /// only once.
        /// </summary>
        private static readonly AutoResetEvent valueGot = new(false);

        private static int receivedNum;

        private static object sync=new object();

        static void Main(string[] args)
        {
            Thread generatorThread = new(GenerateFunction);
            generatorThread.Name = "Generator";
            Thread monitorThread = new(Monitor);
            monitorThread.Name = "Monitor";

            // Background threads do not keep the process alive, so it ends once Main's eight reads
            // finish.
            generatorThread.IsBackground = true;
            monitorThread.IsBackground = true;

            generatorThread.Start();
            monitorThread.Start();

            canStart.Set();

            for (int i = 0; i < 8; i++)
            {
                valueGot.WaitOne();
                lock (sync)
                {
                    Console.WriteLine("Data arrived: "+receivedNum);
                }
            }
        }

        private static void GenerateFunction()
        {
            canStart.WaitOne();
            while (true)
            {
                lock (sync)
                {
                    receivedNum = Random.Shared.Next(0, 50);
                    valueGot.Set();
                }
                Thread.Sleep(500);
            }
        }

        private static void Monitor()
        {
            canStart.WaitOne();
            while (true)
            {
                // Next(3) yields 0, 1 or 2, so the pause is 0, 1 or 2 seconds.
                Thread.Sleep(1000 * Random.Shared.Next(3));
                lock (sync)
                {
                    Console.WriteLine("Analyzing value: "+receivedNum);
                    Thread.Sleep(10);
                }
            }
        }
    }
}
