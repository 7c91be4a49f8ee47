/*
 * Sorts a one-song array through Quicksort with a custom comparison.
 */
using System;

public class Song {
    public readonly string Title;
    public readonly string Artist;

}

namespace MusicApp {
    public partial class Program {
        public static void Main(string[] args) {
            var songs = new Song[] { new Song() };

            Quicksort(songs, delegate (Song x, Song y) {
                // The result uses only x's ToString text; y is never read.
                return x.ToString().CompareTo("");
            }, 201);
        }
    }
}
