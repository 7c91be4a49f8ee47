using System.ComponentModel;

namespace HelloXaml.Models
{
    internal class FileEntry : INotifyPropertyChanged
    {
        /// <summary>
        /// New entries count as needing to be saved unless the constructor is told otherwise.
        /// </summary>
        private bool _needsToBeSaved = true;
        public string Path { get; set; }
        public bool NeedsToBeSaved
        {
            get => _needsToBeSaved;
            set
            {
                if (value != _needsToBeSaved)
                {
                    _needsToBeSaved = value;
                    // There is no CallerMemberName here, so the name is null, which binding treats
                    // as every property having changed.
                    OnPropertyChanged();
                }
            }
        }
        public FileEntry(string path, bool needsToBeSaved=true)
        { 
            Path = path;
            // This sets the field directly, so building an entry raises no change event.
            _needsToBeSaved = needsToBeSaved;
        }
        /// <summary>
        /// Event change property for when a value is changed.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Event change invoker when a value is changed.
        /// </summary>
        protected void OnPropertyChanged(string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
