/*
 * Checks that the books view model lists "All" before the genres, refilters Books when
 * SelectedGenre changes and announces that change, and that the service's genre filter is
 * case-sensitive.
 */
using System.Collections.Generic;
using Lab.Mvvm.Services;
using Lab.Mvvm.ViewModels;
using Xunit;

namespace Tests;

public class LabMvvmTests
{
    [Fact]
    public void ViewModelOffersAllGenresAndFiltersBooksOnSelection()
    {
        var viewModel = new BooksPageViewModel();
        Assert.Equal(["All", "Fiction", "Non-Fiction"], viewModel.Genres);
        Assert.Equal(10, viewModel.Books.Count);

        var changed = new List<string?>();
        viewModel.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
        viewModel.SelectedGenre = "Fiction";
        Assert.Contains(nameof(BooksPageViewModel.Books), changed);
        // Seven of the ten seeded books are Fiction.
        Assert.Equal(7, viewModel.Books.Count);
        Assert.All(viewModel.Books, book => Assert.Equal("Fiction", book.Genre));

        // Choosing "All" again restores the full list of ten.
        viewModel.SelectedGenre = "All";
        Assert.Equal(10, viewModel.Books.Count);
    }

    [Fact]
    public void BookServiceMatchesGenreExactly()
    {
        var service = new BookService();
        service.SeedDatabase();
        // Lowercase "fiction" matches no book, so the genre comparison is case-sensitive.
        Assert.Empty(service.GetBooks("fiction"));
    }
}
