using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace MySampleApp
{
    sealed partial class App : Application
    {
        public App()
        {
            this.InitializeComponent();
        }

        // The root Frame becomes the window's content and opens on MainPage; the pages navigate through it.
        protected override void OnLaunched(LaunchActivatedEventArgs e)
        {
            Frame rootFrame = new Frame();
            Window.Current.Content = rootFrame;
            rootFrame.Navigate(typeof(MainPage), e.Arguments);
            Window.Current.Activate();
        }
    }
}
