using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaTix.Sdk.Portable.Data;

namespace VellaTix.Sdk.Portable.Services.Implementations
{
    /// <summary>
    /// Calls the platform's server at the app's BackendUrl with JSON bodies. Once a user has
    /// logged in, every call carries the user's token.
    /// </summary>
    public class BackendClient
    {
        private readonly HttpClient httpClient;

        public BackendClient(AppSettings appSettings)
        {
            httpClient = new HttpClient { BaseAddress = new Uri(appSettings.BackendUrl) };
        }

        /// <summary>
        /// The token of the logged-in user, or null for a guest.
        /// </summary>
        public string Token { get; set; }

        public async Task<T> GetAsync<T>(string path)
        {
            return Read<T>(await SendAsync(HttpMethod.Get, path, null).ConfigureAwait(false));
        }

        public async Task<T> PostAsync<T>(string path, object body)
        {
            return Read<T>(await SendAsync(HttpMethod.Post, path, body).ConfigureAwait(false));
        }

        /// <summary>
        /// Sends the call and returns the answer's body; an error answer throws a BackendException
        /// with the server's message.
        /// </summary>
        public async Task<string> SendAsync(HttpMethod method, string path, object body)
        {
            using (var request = new HttpRequestMessage(method, path.TrimStart('/')))
            {
                if (body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }

                if (Token != null)
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Token);
                }

                using (var response = await httpClient.SendAsync(request).ConfigureAwait(false))
                {
                    var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new BackendException((int)response.StatusCode, ErrorMessage(content) ?? response.ReasonPhrase);
                    }

                    return content;
                }
            }
        }

        private static T Read<T>(string content)
        {
            return string.IsNullOrEmpty(content) ? default : JsonConvert.DeserializeObject<T>(content);
        }

        private static string ErrorMessage(string content)
        {
            try
            {
                return (string)JObject.Parse(content)["error"];
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// An error answer of the platform's server.
    /// </summary>
    public class BackendException : Exception
    {
        public BackendException(int statusCode, string message) : base(message)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; }
    }
}
