/*
 * In-place quicksort used by the benchmark; the pivot is picked at random from a seeded generator,
 * so the same input and seed always take the same steps.
 */
using System;

namespace MusicApp {
    public partial class Program {
        public static void Quicksort<T>(T[] items, Comparison<T> comparison, int seed) {
            Quicksort(items, comparison, new Random(seed), 0, items.Length - 1);
        }

        private static void Quicksort<T>(T[] items, Comparison<T> comparison, Random random, int low, int high) {
            while (low < high) {
                int pivotIndex = random.Next(low, high + 1);
                (items[pivotIndex], items[high]) = (items[high], items[pivotIndex]);
                T pivot = items[high];
                int store = low;
                for (int i = low; i < high; i++) {
                    if (comparison(items[i], pivot) < 0) {
                        (items[i], items[store]) = (items[store], items[i]);
                        store++;
                    }
                }
                (items[store], items[high]) = (items[high], items[store]);
                // Recurse into the smaller side and loop on the larger one to bound the stack depth.
                if (store - low < high - store) {
                    Quicksort(items, comparison, random, low, store - 1);
                    low = store + 1;
                } else {
                    Quicksort(items, comparison, random, store + 1, high);
                    high = store - 1;
                }
            }
        }
    }
}
