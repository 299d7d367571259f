using System.Collections.Generic;

namespace MySampleApp.Models
{
    // One album with its photos, as the album web service gives it by id.
    public class AlbumDetail : Album
    {
        // Absolute URLs of the photos, in order.
        public List<string> Photos { get; set; }
    }
}
