/*
 * Shows one album's details: the album id arrives as the navigation parameter, the album is
 * fetched on a background task, and the results are applied on the UI thread to the title, cover
 * and Photos collection. A back button returns to the previous page when there is history.
 */
using MySampleApp.Models;
using MySampleApp.Service;
using System;
using System.Collections.ObjectModel;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Imaging;

namespace MySampleApp
{
    public sealed partial class DetailPage : Page
    {
        public ObservableCollection<string> Photos { get; set; } = new ObservableCollection<string>();

        public DetailPage()
        {
            this.InitializeComponent();
        }

        protected override void OnNavigatedTo(Windows.UI.Xaml.Navigation.NavigationEventArgs e)
        {
            BackButton.IsEnabled = Frame.CanGoBack;
            // The parameter's text is parsed, so "42" yields album 42; non-numeric text throws
            // before any fetch starts.
            int albumId = Int32.Parse(e.Parameter.ToString());

            // Fetching off the UI thread keeps navigation responsive.
            System.Threading.Tasks.Task.Run(async () =>
            {
                // Get the album by its Id

                AlbumService albumService = new AlbumService();

                AlbumDetail detail = await albumService.GetAsync(albumId);

                // Controls and the Photos collection are updated through the dispatcher because
                // they belong to the UI thread.
                await this.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    // Set the title and cover
                    AlbumTitle.Text = detail.Title;

                    AlbumCover.Source = new BitmapImage(new Uri(detail.Cover));

                    // Put all image URLs in the Photos collection
                    foreach (string photo in detail.Photos)
                    {
                        Photos.Add(photo);
                    }
                });
            });
        }

        // Handles clicks on the back button
        private void Back_Click(object sender, RoutedEventArgs e)
        {
            On_BackRequested();
        }

        // Navigate back if possible.
        private bool On_BackRequested()
        {
            // Returns whether navigation happened; Back_Click ignores the result.
            if (Frame.CanGoBack)
            {
                Frame.GoBack();
                return true;
            }
            return false;
        }
    }
}
