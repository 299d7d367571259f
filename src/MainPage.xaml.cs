/*
 * Loads albums from AlbumService on a background task when the page is built, adding each one to a
 * bindable collection on the UI thread, and opens DetailPage with the clicked album's Id.
 */
using System;

using MySampleApp.Models;
using MySampleApp.Service;

using System.Collections.ObjectModel;
using System.Threading.Tasks;

using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace MySampleApp
{
    public sealed partial class MainPage : Page
    {
        public ObservableCollection<Album> Albums { get; set; } = new ObservableCollection<Album>();

        public MainPage()
        {
            this.InitializeComponent();

            // Loading runs off the UI thread, so the constructor returns before any albums arrive.
            _ = Task.Run(async () =>
            {
                var albumService = new AlbumService();
                var items = await albumService.GetAllAsync();
                foreach (var item in items)
                {
                    // Each add goes through the dispatcher because bound list controls must
                    // receive collection-change notifications on the UI thread.
                    await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () =>
                    {
                        Albums.Add(item);
                    });
                }
            });
        }

        private void AlbumListView_ItemClick(object sender, ItemClickEventArgs e)
        {
            var clickedAlbum = e.ClickedItem as Album;
            // Only the Id is passed to DetailPage, not the Album itself.
            Frame.Navigate(typeof(DetailPage), clickedAlbum.Id);
        }
    }
}
