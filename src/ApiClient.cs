/*
 * Wraps two calls to a remote JSON service: a usage query and a batch resolve of name/link pairs.
 * Both send the key in an X-API-Key header to a base URL, read the body as a string, turn a
 * non-success status into an InvalidOperationException, and deserialize the JSON into the nested
 * classes, whose lowercase property names match the wire fields. Transport failures are also
 * rewrapped as InvalidOperationException. All instances share one static HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace DalsaRen
{
    internal sealed class ApiClient
    {
        private static readonly HttpClient HttpClient;
        /// <summary>
        /// Read once when the type initializes, falling back to a built-in default when the
        /// variable is unset, so a change takes effect only after a restart.
        /// </summary>
        private static readonly string BaseUrl = Environment.GetEnvironmentVariable("RESOLVER_API_BASE_URL") ?? "https://profile-resolver-api.example";
        private readonly JavaScriptSerializer _serializer = new JavaScriptSerializer();

        static ApiClient()
        {
            // Sets TLS 1.2 for the whole process before the shared client exists, so it affects
            // every ServicePointManager connection, not only this class.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // A timeout raises TaskCanceledException, not HttpRequestException, so the catch
            // blocks below let it through unwrapped.
            HttpClient = new HttpClient
            {
                Timeout = TimeSpan.FromSeconds(60)
            };
        }

        internal async Task<UsageResponse> FetchUsageAsync(string apiKey)
        {
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Get, BaseUrl + "/v1/usage"))
                {
                    request.Headers.Add("X-API-Key", apiKey);

                    using (var response = await HttpClient.SendAsync(request))
                    {
                        // The body is read before the status check so that an error body can
                        // become the exception message.
                        string json = await response.Content.ReadAsStringAsync();
                        EnsureSuccess(response, json);
                        return _serializer.Deserialize<UsageResponse>(json);
                    }
                }
            }
            catch (HttpRequestException ex)
            {
                throw new InvalidOperationException(BuildHttpErrorMessage(ex), ex);
            }
        }

        internal async Task<BatchResponse> ResolveBatchAsync(string apiKey, List<BatchItem> items)
        {
            try
            {
                // The serializer keeps property names as written, giving
                // {"items":[{"name":...,"link":...}]}.
                string payload = _serializer.Serialize(new BatchRequest { items = items });

                using (var request = new HttpRequestMessage(HttpMethod.Post, BaseUrl + "/v1/resolve/batch"))
                {
                    request.Headers.Add("X-API-Key", apiKey);
                    request.Content = new StringContent(payload, System.Text.Encoding.UTF8, "application/json");

                    using (var response = await HttpClient.SendAsync(request))
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        EnsureSuccess(response, json);
                        return _serializer.Deserialize<BatchResponse>(json);
                    }
                }
            }
            catch (HttpRequestException ex)
            {
                throw new InvalidOperationException(BuildHttpErrorMessage(ex), ex);
            }
        }

        private static string BuildHttpErrorMessage(HttpRequestException ex)
        {
            // Uses the inner exception's message when it has text, otherwise the outer message.
            Exception inner = ex.InnerException;
            if (inner != null && !string.IsNullOrWhiteSpace(inner.Message))
            {
                return "Request failed: " + inner.Message;
            }

            return "Request failed: " + ex.Message;
        }

        private static void EnsureSuccess(HttpResponseMessage response, string content)
        {
            if (response.IsSuccessStatusCode)
            {
                return;
            }

            // For example, a 401 with an empty body yields "Unauthorized", while a 401 with a JSON
            // body yields the raw body text.
            throw new InvalidOperationException(string.IsNullOrWhiteSpace(content) ? response.ReasonPhrase : content);
        }

        internal sealed class BatchRequest
        {
            public List<BatchItem> items { get; set; }
        }

        internal sealed class BatchItem
        {
            public string name { get; set; }
            public string link { get; set; }
        }

        internal class UsageResponse
        {
            public string yyyy_mm { get; set; }
            public double used_credits { get; set; }
            public double remaining_credits { get; set; }
            public double limit_credits { get; set; }
        }

        /// <summary>
        /// Inherits the usage fields, so a batch reply carries credit totals alongside the per-item
        /// data.
        /// </summary>
        internal sealed class BatchResponse : UsageResponse
        {
            public List<BatchResult> data { get; set; }
        }

        /// <summary>
        /// Fields absent from the JSON stay null or 0 after deserialization.
        /// </summary>
        internal sealed class BatchResult
        {
            public string url { get; set; }
            public double confidence { get; set; }
            public string error { get; set; }
        }
    }
}
