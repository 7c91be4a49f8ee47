using Microsoft.UI.Xaml;

namespace HelloXaml
{
    /// <summary>
    /// Starts the draft editor: loads the resources and opens the main window on launch.
    /// </summary>
    public partial class App : Application
    {
        private Window? _window;

        public App()
        {
            InitializeComponent();
        }

        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            _window = new MainWindow();
            _window.Activate();
        }
    }

    /// <summary>
    /// No change notification here, so bound views miss later property edits.
    /// </summary>
    public class OrderItem
    {
        public int Quantity { get; set; }
        public string Desc { get; set; }
    }
}
