namespace MySampleApp.Models
{
    // One album of the catalogue, as the album web service lists it.
    public class Album
    {
        public int Id { get; set; }

        public string Title { get; set; }

        // Absolute URL of the cover image.
        public string Cover { get; set; }
    }
}
