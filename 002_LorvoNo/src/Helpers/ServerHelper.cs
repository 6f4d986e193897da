/*
 * Talks to the servers over one shared HttpClient, sending and reading JSON with Newtonsoft. It
 * creates live streams and users on the stream manager and fetches categories from the portal. It
 * also reports whether the device has a connection or WiFi. A failed create call throws an
 * exception that carries the status code and the response body.
 */
using LorvoNo.Models;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace LorvoNo.Helpers
{
    public static class ServerHelper
    {
        /// <summary>
        /// One client serves every call. The Authorization header set on its defaults stays there
        /// for every later request this class sends.
        /// </summary>
        private static HttpClient _httpClient = new HttpClient();

        public async static Task<StreamObject> CreateLiveStream(StreamObject liveStreamObject)
        {
            // The stored session token is turned into text and set as the Authorization header
            // before each stream creation.
            _httpClient.DefaultRequestHeaders.Authorization = AuthenticationHeaderValue.Parse(LocalAppData.Instance.AgentSessionToken.ToString());
            var createPostReturn = await _httpClient.PostAsync($"{Constants.StreamManagerBaseUrl}/api/stream/", new StringContent(JsonConvert.SerializeObject(liveStreamObject), Encoding.UTF8, "application/json"));
            if (!createPostReturn.IsSuccessStatusCode)
            {
                // A 401 resets the stored token to Guid.Empty before the exception is thrown, so
                // the old session is not kept.
                if (createPostReturn.StatusCode == HttpStatusCode.Unauthorized)
                    LocalAppData.Instance.AgentSessionToken = Guid.Empty;

                // The message is the status name, a space, then the body, e.g. "BadRequest"
                // followed by the server's error text.
                throw new Exception($"{createPostReturn.StatusCode} {await createPostReturn.Content.ReadAsStringAsync()}");
            }

            // The caller gets back the server's version of the stream, not the object it sent.
            return JsonConvert.DeserializeObject<StreamObject>(await createPostReturn.Content.ReadAsStringAsync());
        }

        public async static Task<List<Category>> FetchCategories()
        {
            var response = await _httpClient.GetAsync(Constants.GetCategoriesApi);
            // An error status throws, so an error body is never read as categories.
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<List<Category>>(await response.Content.ReadAsStringAsync());
        }

        public static bool DoIHaveInternet()
        {
            return CrossConnectivity.Current.IsConnected;
        }

        public static bool DoIHaveWifi()
        {
            // True if WiFi is among the active connection types, even when cellular is active too.
            return CrossConnectivity.Current.ConnectionTypes.Contains(Plugin.Connectivity.Abstractions.ConnectionType.WiFi);
        }

        public async static Task<User> CreateUser(User user)
        {
            // No header is set here, but a token set earlier by CreateLiveStream is still sent.
            var createPostReturn = await _httpClient.PostAsync($"{Constants.StreamManagerBaseUrl}/api/user", new StringContent(JsonConvert.SerializeObject(user), Encoding.UTF8, "application/json"));
            if (!createPostReturn.IsSuccessStatusCode)
                throw new Exception($"{createPostReturn.StatusCode} {await createPostReturn.Content.ReadAsStringAsync()}");

            return JsonConvert.DeserializeObject<User>(await createPostReturn.Content.ReadAsStringAsync());
        }
    }
}
