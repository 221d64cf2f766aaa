/*
 * Wraps the web API. Each public method builds a path and an optional JSON or multipart body and
 * hands them to the one private SendAsync. SendAsync runs the token check unless told not to,
 * sends the request, reads the body as a string, throws ApiException on a failure status, and
 * otherwise deserializes the body into the requested type. The base URL and HttpClient are set
 * once in the constructor and shared by every call. JwtTokenAsync is the only call that skips the
 * token check.
 */
using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DraraRel.Services;
using Newtonsoft.Json;

namespace DraraRel.Models
{
    /// <summary>
    /// HTTP client of the company's web API, with the calls that the sync makes. Each request first
    /// lets ClientManager renew an expired token; a non-success status throws ApiException.
    /// </summary>
    public class TalteTorAPI
    {
        private readonly string _baseUrl;
        /// <summary>
        /// Supplied by the caller and also handed to ClientManager.VerifyToken, so the token check
        /// and the requests go through the same client; this class never disposes it.
        /// </summary>
        private readonly HttpClient _httpClient;

        public TalteTorAPI(string baseUrl, HttpClient httpClient)
        {
            // Server addresses come as "host:port"; http is assumed when no scheme is given.
            _baseUrl = (baseUrl.Contains("://") ? baseUrl : "http://" + baseUrl).TrimEnd('/');
            _httpClient = httpClient;
        }

        /// <summary>
        /// Posts the login as JSON with the token check turned off, and cannot be cancelled because
        /// it passes CancellationToken.None.
        /// </summary>
        public Task<string> JwtTokenAsync(Login login) => SendAsync<string>(HttpMethod.Post, "/jwt/token", Json(login), CancellationToken.None, verifyToken: false);

        public Task<LicenceInfo> ApiLicenceInfoAsync(CancellationToken cancellationToken) => SendAsync<LicenceInfo>(HttpMethod.Get, "/api/licenceinfo", null, cancellationToken);

        /// <summary>
        /// Only this call and ApiLicenceInfoAsync take a cancellation token; the methods below fall
        /// back to SendAsync's default token.
        /// </summary>
        public Task<ObservableCollection<UserBE>> XdwebapiUserGetAsync(CancellationToken cancellationToken) => SendAsync<ObservableCollection<UserBE>>(HttpMethod.Get, "/xdwebapi/user", null, cancellationToken);

        public Task<ObservableCollection<Entity>> XdwebapiEntityGetAsync() => SendAsync<ObservableCollection<Entity>>(HttpMethod.Get, "/xdwebapi/entity", null);

        /// <summary>
        /// The key is URL-escaped before it is appended, so characters such as "/" or "?" stay
        /// inside one path segment.
        /// </summary>
        public Task<Entity> XdwebapiEntityPutAsync(string keyId, Entity value) => SendAsync<Entity>(HttpMethod.Put, "/xdwebapi/entity/" + Uri.EscapeDataString(keyId), Json(value));

        public Task<ObservableCollection<string>> XdwebapiInterventionTypeAsync() => SendAsync<ObservableCollection<string>>(HttpMethod.Get, "/xdwebapi/intervention/type", null);

        public Task<ObservableCollection<string>> XdwebapiInterventionStatusAsync() => SendAsync<ObservableCollection<string>>(HttpMethod.Get, "/xdwebapi/intervention/status", null);

        public Task<ObservableCollection<WarehouseBE>> XdwebapiWarehouseGetAsync() => SendAsync<ObservableCollection<WarehouseBE>>(HttpMethod.Get, "/xdwebapi/warehouse", null);

        public Task<ObservableCollection<SimpleItemStock>> XdwebapiItemStockGetAsync(int warehouseId) => SendAsync<ObservableCollection<SimpleItemStock>>(HttpMethod.Get, "/xdwebapi/itemstock/" + warehouseId, null);

        public Task<ObservableCollection<Intervention>> XdwebapiInterventionGetAsync() => SendAsync<ObservableCollection<Intervention>>(HttpMethod.Get, "/xdwebapi/intervention", null);

        public Task<ObservableCollection<Intervention>> XdwebapiInterventionFilterAsync(int forUser) => SendAsync<ObservableCollection<Intervention>>(HttpMethod.Get, "/xdwebapi/intervention/filter?forUser=" + forUser, null);

        public Task<Intervention> XdwebapiInterventionPostAsync(Intervention value) => SendAsync<Intervention>(HttpMethod.Post, "/xdwebapi/intervention", Json(value));

        public Task<Intervention> XdwebapiInterventionPutAsync(string guid, Intervention value) => SendAsync<Intervention>(HttpMethod.Put, "/xdwebapi/intervention/" + guid, Json(value));

        /// <summary>
        /// The body is deserialized as object and then dropped; an empty response body gives null
        /// without an error.
        /// </summary>
        public Task XdwebapiInterventionDeleteAsync(string guid) => SendAsync<object>(HttpMethod.Delete, "/xdwebapi/intervention/" + guid, null);

        public Task<ObservableCollection<ServiceOrderDetail>> XdwebapiInterventionItemAsync(string interventionGuid, InterventionItem value) => SendAsync<ObservableCollection<ServiceOrderDetail>>(HttpMethod.Post, "/xdwebapi/intervention/" + interventionGuid + "/item", Json(value));

        public Task<ObservableCollection<DigitalArchive>> XdwebapiInterventionFileGetAsync(Guid interventionGuid) => SendAsync<ObservableCollection<DigitalArchive>>(HttpMethod.Get, "/xdwebapi/intervention/" + interventionGuid + "/file", null);

        /// <summary>
        /// This overload returns the response body parsed as a JSON string, not the raw bytes.
        /// </summary>
        public Task<string> XdwebapiInterventionFileGetAsync(Guid interventionGuid, Guid fileGuid) => SendAsync<string>(HttpMethod.Get, "/xdwebapi/intervention/" + interventionGuid + "/file/" + fileGuid, null);

        public Task<Intervention> XdwebapiInterventionFilePostAsync(string interventionGuid, FileParameter file)
        {
            // Sends one multipart part named "file". The content type falls back to
            // application/octet-stream when it is null or empty, and the file name falls back to
            // "file".
            var content = new MultipartFormDataContent();
            var part = new StreamContent(file.Data);
            part.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(string.IsNullOrEmpty(file.ContentType) ? "application/octet-stream" : file.ContentType);
            content.Add(part, "file", file.FileName ?? "file");
            return SendAsync<Intervention>(HttpMethod.Post, "/xdwebapi/intervention/" + interventionGuid + "/file", content);
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string path, HttpContent content, CancellationToken cancellationToken = default, bool verifyToken = true)
        {
            // The token check is awaited before the request is built, so a renewed token is in
            // place when the request is sent.
            if (verifyToken) await ClientManager.Instance.VerifyToken(_httpClient);

            using (var request = new HttpRequestMessage(method, _baseUrl + path) { Content = content })
            using (var response = await _httpClient.SendAsync(request, cancellationToken))
            {
                // The body is read before the status is checked so that the error text can be kept
                // in ApiException.Response.
                var body = await response.Content.ReadAsStringAsync();
                // The message combines status, method and path, for example "HTTP 404 GET
                // /xdwebapi/entity".
                if (!response.IsSuccessStatusCode)
                    throw new ApiException("HTTP " + (int)response.StatusCode + " " + method + " " + path, (int)response.StatusCode, body);
                // An empty body returns default(T), which is null for the reference and collection
                // types used here.
                return string.IsNullOrEmpty(body) ? default(T) : JsonConvert.DeserializeObject<T>(body);
            }
        }

        /// <summary>
        /// Serializes with Json.NET's default settings into a UTF-8 body labelled application/json.
        /// </summary>
        private static HttpContent Json(object value) => new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, "application/json");
    }

    /// <summary>
    /// Carries the numeric HTTP status and the raw response body, so callers can branch on the
    /// code.
    /// </summary>
    public class ApiException : Exception
    {
        public int StatusCode { get; }
        public string Response { get; }

        public ApiException(string message, int statusCode, string response) : base(message)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }
}
