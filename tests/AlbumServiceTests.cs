/*
 * Checks AlbumService end to end against a server on the base address, comparing the listed
 * albums, one album's detail and the error for an unknown id with fixed expected values.
 */
using MySampleApp.Service;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace MySampleApp.Tests
{
    // Runs against the album server stand-in (stubs/) on http://localhost:3000/, as .ci/run starts it.
    public class AlbumServiceTests
    {
        /// <summary>
        /// Prefix of every expected cover and photo URL; it matches the service's base address.
        /// </summary>
        private const string Images = "http://localhost:3000/";

        [Fact]
        public async Task BrowseGivesEveryAlbumWithItsTitleAndCover()
        {
            var albums = await new AlbumService().GetAllAsync();

            // Joins id, title and cover per album so that order and every field are checked in one
            // comparison.
            Assert.Equal(
                new[] { "1 Harbour " + Images + "blue.png", "2 Garden " + Images + "green.png", "3 Autumn " + Images + "red.png" },
                albums.Select(a => a.Id + " " + a.Title + " " + a.Cover));
        }

        [Fact]
        public async Task OpenGivesTheAlbumWithItsPhotosInOrder()
        {
            var detail = await new AlbumService().GetAsync(2);

            Assert.Equal("Garden", detail.Title);
            Assert.Equal(Images + "green.png", detail.Cover);
            Assert.Equal(new[] { "green.png", "yellow.png", "red.png" }.Select(p => Images + p), detail.Photos);
        }

        [Fact]
        public async Task OpenOfAnUnknownAlbumThrows()
        {
            await Assert.ThrowsAsync<HttpRequestException>(() => new AlbumService().GetAsync(99));
        }
    }
}
