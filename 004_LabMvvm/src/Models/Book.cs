/*
 * Plain book record whose title, genre and cover path the page template displays.
 */
namespace Lab.Mvvm.Models
{
    public class Book
    {
        public string Title { get; set; }

        public string Genre { get; set; }

        public string ImageUrl { get; set; }
    }
}
