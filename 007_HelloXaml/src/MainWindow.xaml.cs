/*
 * The draft editor's window: one draft and the files that go with it, saved through the draft.
 */
using HelloXaml.Models;
using Microsoft.UI.Xaml;
using System.Collections.ObjectModel;

namespace HelloXaml
{
    public sealed partial class MainWindow : Window
    {
        internal DraftEntry Draft { get; } = new DraftEntry();

        internal ObservableCollection<FileEntry> Files { get; } = new ObservableCollection<FileEntry>();

        public MainWindow()
        {
            InitializeComponent();
        }

        private void AddFile_Click(object sender, RoutedEventArgs e)
        {
            Files.Add(new FileEntry(NewPath.Text));
            NewPath.Text = "";
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            Draft.SaveFile(Files, this);
        }
    }
}
