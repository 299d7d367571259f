/*
 * Fetches the album list and single albums over HTTP and turns the JSON replies into the model
 * types; both public methods pass a route relative to the base address to one generic helper.
 */
using MySampleApp.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MySampleApp.Service
{
    // Client of the album web service: HTTP GET of JSON. A failed request throws HttpRequestException.
    public class AlbumService
    {
        private const string BaseAddress = "http://localhost:3000/";

        private static readonly HttpClient Client = new HttpClient { BaseAddress = new Uri(BaseAddress) };

        public Task<List<Album>> GetAllAsync()
        {
            return GetJsonAsync<List<Album>>("albums");
        }

        public Task<AlbumDetail> GetAsync(int albumId)
        {
            // Id 2 gives the route albums/2, resolved against BaseAddress.
            return GetJsonAsync<AlbumDetail>("albums/" + albumId);
        }

        private static async Task<T> GetJsonAsync<T>(string route)
        {
            string json = await Client.GetStringAsync(route);
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
