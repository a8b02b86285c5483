/*
 * Fetches a Bible's book list and a chapter's verse data over HTTP and returns them as model
 * lists. Both public methods send a GET through one shared HttpClient, pass the response to
 * GetContentOrThrow, deserialize the body's wrapper object with Newtonsoft and return its Data
 * list. Any exception along that path, including a non-success status or unparseable JSON, is
 * written to the console and ends in a null return, so callers must check for null.
 */
using RaldaRa.Services.BibleAPI.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace RaldaRa.Services.BibleAPI
{
    public class BibleAPIClient
    {
        /// <summary>
        /// Shared by every call; its BaseAddress is set once in the static constructor because
        /// HttpClient rejects changes to it after the first request has been sent.
        /// </summary>
        private static readonly HttpClient client;

        private static readonly string URL_BASE;

        private static readonly string API_KEY;

        private static readonly string API_VERSION;

        static BibleAPIClient()
        {
            client = new HttpClient();

            // Read once during type initialization, so a later change to the environment variable
            // has no effect; an unparseable value makes new Uri throw, which fails the type
            // initializer and every later use of the class.
            URL_BASE = Environment.GetEnvironmentVariable("BIBLE_API_URL") ?? "https://4.dbt.io";
            API_KEY = "YOUR_DBT_API_KEY";
            API_VERSION = "4";

            client.BaseAddress = new Uri(URL_BASE);
        }

        public static async Task<List<BookData>> GetBibleBookData(string bibleId)
        {
            try
            {
                // The leading slash resolves against the host root, so any path segment in the
                // base address is replaced rather than kept.
                var response = await client.GetAsync($"/api/bibles/{bibleId}/book?key={API_KEY}&v={API_VERSION}");

                var content = await GetContentOrThrow(response);

                var data = JsonConvert.DeserializeObject<BookDataWrapper>(content);

                return data.Data;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }
        public static async Task<List<ChapterData>> GetBibleChapterData(string bibleId, string bookId, string chapterNumber)
        {
            try
            {
                var response = await client.GetAsync($"/api/bibles/filesets/{bibleId}/{bookId}/{chapterNumber}?key={API_KEY}&v={API_VERSION}");

                var content = await GetContentOrThrow(response);

                var data = JsonConvert.DeserializeObject<ChapterDataWrapper>(content);

                return data.Data;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// The body is read before the status check so it can still be logged and attached to the
        /// exception under "ResponseContent"; the rethrown exception lands in the calling method's
        /// catch, which turns it into null.
        /// </summary>
        private static async Task<string> GetContentOrThrow(HttpResponseMessage response)
        {
            var content = await response.Content.ReadAsStringAsync();

            try
            {
                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException ex)
            {
                Console.WriteLine($"Request {response.RequestMessage.RequestUri?.GetLeftPart(UriPartial.Path)} failed with status {response.StatusCode}");
                Console.WriteLine(ex);
                Console.WriteLine($"Response body was: {content}");

                ex.Data.Add("ResponseContent", content);

                throw ex;
            }

            return content;
        }
    }
}
