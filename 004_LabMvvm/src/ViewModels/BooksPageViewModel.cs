/*
 * Holds the screen state of the books page. Each [ObservableProperty] raises PropertyChanged only
 * when a new list or value is assigned, not when items are added to an existing list.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Lab.Mvvm.Models;
using Lab.Mvvm.Services;
using System.Collections.Generic;

namespace Lab.Mvvm.ViewModels
{
    public partial class BooksPageViewModel : ObservableObject
    {
        [ObservableProperty]
        public partial List<Book> Books { get; set; } = [];

        [ObservableProperty]
        public partial List<string> Genres { get; set; } = [];

        /// <summary>
        /// "All" is the value that GetBooks treats as no filter.
        /// </summary>
        [ObservableProperty]
        public partial string SelectedGenre { get; set; } = "All";

        [ObservableProperty]
        public partial BookService BooksService { get; set; }

        public BooksPageViewModel()
        {
            BooksService = new BookService();
            BooksService.SeedDatabase();
            Genres = ["All", .. BooksService.GetGenres()];
            Books = BooksService.GetBooks(SelectedGenre);
        }

        partial void OnSelectedGenreChanged(string value)
        {
            Books = BooksService.GetBooks(value);
        }
    }
}
