/*
 * Holds a draft's cover icon, title, description, credits and category as bindable strings, and
 * writes them to a user-chosen file. Each property setter raises PropertyChanged only when the new
 * value differs from the stored one. SaveFile attaches a save picker to the given window and
 * suggests a name from GetDraftFileName. If the user picks a file, it writes the newline-separated
 * text built by toString, which also lists the paths of the flagged file entries.
 */
using HelloXaml.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.Storage.Provider;
using WinRT.Interop;

namespace HelloXaml.Models
{
    internal class DraftEntry : INotifyPropertyChanged
    {
        /// <summary>
        /// Prefix put in front of the cover icon and every saved file path in toString's output.
        /// </summary>
        public static string BASE_PATH = "../img/drafts/";
        public static string DRAFT_EXTENSION = ".tit"; // Title file extension
        private string _coverIcon;
        private string _title;
        private string _description;
        private string _credits;
        private string _category;

        /// <summary>
        /// Returns the name of the draft out of the stored file name.
        /// "xxxxxx.tit"-->"xxxxxx"
        /// </summary>
        public string GetDraftFileName()
        {
            // Keeps the text before the first dot, so "cover.png" gives "cover" and "my.cover.png"
            // gives "my". A name with no dot is returned whole, and the default "-" stays "-".
            return _coverIcon.Split('.')[0];
        }
        /// <summary>
        /// Routine for saving entry.
        /// </summary>
        public async void SaveFile(ObservableCollection<FileEntry> fileEntries, MainWindow window)
        {
            // Configure file save picker to use the draft extension
            FileSavePicker picker = new FileSavePicker();
            // A desktop WinUI picker has to be tied to a window handle before it can be shown, so
            // the handle is taken from the window passed in.
            var handle = WindowNative.GetWindowHandle(window);
            InitializeWithWindow.Initialize(picker, handle);

            picker.SuggestedStartLocation = PickerLocationId.DocumentsLibrary;
            // Only the draft extension is offered as a file type.
            picker.FileTypeChoices.Add("Draft File", new List<string> { DRAFT_EXTENSION });
            // Set the suggested file name to the draft file name
            picker.SuggestedFileName = this.GetDraftFileName();

            // Save the selected draft
            StorageFile draft = await picker.PickSaveFileAsync();
            // PickSaveFileAsync returns null when the user cancels, and then nothing is written.
            if (draft != null)
            {
                // Holds back provider updates to the file until CompleteUpdatesAsync is called
                // after the write.
                CachedFileManager.DeferUpdates(draft);
                // write to file
                await FileIO.WriteTextAsync(draft, this.toString(fileEntries));

                //save it
                await CachedFileManager.CompleteUpdatesAsync(draft);
            }
        }
        public string CoverIcon
        {
            get => _coverIcon;
            set
            {
                // Comparing first means that setting an equal value raises no notification.
                if (value != _coverIcon)
                {
                    _coverIcon = value;
                    OnPropertyChanged();
                }
            }
        }
        public string Title
        {
            get => _title;
            set
            {
                if (value != _title)
                {
                    _title = value;
                    OnPropertyChanged();
                }
            }
        }
        public string Description
        {
            get => _description;
            set
            {
                if (value != _description)
                {
                    _description = value;
                    OnPropertyChanged();
                }
            }
        }
        public string Credits
        {
            get => _credits;
            set
            {
                if (value != _credits)
                {
                    _credits = value;
                    OnPropertyChanged();
                }
            }
        }
        public string Category
        {
            get => _category;
            set
            {
                if (value != _category)
                {
                    _category = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// New draft.
        /// </summary>
        public DraftEntry()
        {
            _coverIcon = "-";
            _title = "-";
            _description = "-";
            _credits = "-";
            _category = "-";
            // No handler can be attached yet inside the constructor, so this call raises nothing.
            this.OnPropertyChanged();
        }
        /// <summary>
        /// Returns the string of this title
        /// </summary>
        /// <returns>string</returns>
        public string toString(ObservableCollection<FileEntry> fileEntries)
        {
            // With cover "a.png", fields "T", "D", "C" and "X", and one flagged entry "b.png", the
            // output lines are "../img/drafts/a.png", T, D, C, X, "../img/drafts/a.png" and
            // "../img/drafts/b.png", with no trailing newline.
            string title = BASE_PATH + _coverIcon + "\n";
            title += _title + "\n";
            title += _description + "\n";
            title += _credits + "\n";
            title += _category;
            // include cover Icon again
            title += "\n" + BASE_PATH + _coverIcon;
            foreach (FileEntry fileEntry in fileEntries) { 
                // Entries whose NeedsToBeSaved is false are left out of the output.
                if(fileEntry.NeedsToBeSaved) { 
                    title += "\n" + BASE_PATH + fileEntry.Path;
                }
            }

            return title;
        }
        /// <summary>
        /// Event change property for when a value is changed.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Event change invoker when a value is changed.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            // With no subscribers the event is null, and the null-conditional call skips it.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
