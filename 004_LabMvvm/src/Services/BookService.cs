/*
 * Keeps an in-memory list of books and answers two queries on it: the distinct genres, and the
 * books in one genre or in all genres. SeedDatabase appends ten fixed books, and because nothing
 * clears the list first, each further call adds another full set. Both queries build new lists
 * with ToList, so a caller can add to or remove from the result without changing the store.
 */
using Lab.Mvvm.Models;
using System.Collections.Generic;
using System.Linq;

namespace Lab.Mvvm.Services
{
    public class BookService
    {
        /// <summary>
        /// Empty until SeedDatabase runs, so before then both queries return empty lists.
        /// </summary>
        private readonly List<Book> Books = [];

        public void SeedDatabase() 
            => Books.AddRange(
            [
                new(){
                    Title = "In Search of Lost Time",
                    Genre = "Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/in-search-lost-time.jpg"},
                new(){
                    Title = "Ulysses",
                    Genre = "Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/ulysses.jpg"},
                new(){
                    Title = "Don Quixote",
                    Genre = "Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/don-quixote.jpg"},
                new(){
                    Title = "Moby-Dick",
                    Genre = "Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/moby-dick.jpg"},
                new(){
                    Title = "Hamlet",
                    Genre = "Non-Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/hamlet.jpg"},
                new(){
                    Title = "1984",
                    Genre = "Non-Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/1984.jpg"},
                new(){
                    Title = "The Guns of August",
                    Genre = "Non-Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/the-guns-of-august.jpg"},
                new(){
                    Title = "Infinite Jest",
                    Genre = "Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/infinite-jest.jpg"},
                new(){
                    Title = "Dead Souls",
                    Genre = "Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/dead-souls.jpg"},
                new(){
                    Title = "Blood Meridian",
                    Genre = "Fiction",
                    ImageUrl = "ms-appx:///Assets/SampleMedia/book-covers/blood-meridian.jpg"}
            ]);

        /// <summary>
        /// The seeded data yields the two values Fiction and Non-Fiction. "All" is never among
        /// them, so a caller that offers that choice has to add it itself.
        /// </summary>
        public List<string> GetGenres() => Books.Select(b => b.Genre).Distinct().ToList();
        /// <summary>
        /// A null genre or the literal "All" returns every book. Any other value keeps only exact,
        /// case-sensitive matches. For example, "Fiction" yields 7 of the 10 seeded books, while
        /// "fiction" yields an empty list.
        /// </summary>
        public List<Book> GetBooks(string genre = null) =>
            (genre is null or "All" ? Books : Books.Where(b => b.Genre == genre)).ToList();
    }
}
