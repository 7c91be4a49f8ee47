/*
 * Code-behind for the books page that creates one view model for each page instance, which the
 * page's x:Bind expressions read through ViewModel.
 */
using Lab.Mvvm.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Lab.Mvvm
{
    public sealed partial class BooksPage : Page
    {
        public BooksPageViewModel ViewModel { get; } = new();

        public BooksPage()
        {
            InitializeComponent();
        }
    }
}
