/*
 * Carries out the HTTP and JSON work for the record web clients; each passes its record type to
 * the constructor and forwards its queries and commands here. Reads, changes and deletes go to
 * record/v1/{type}/{id}, creates and transforms post and read the new id from the Location header,
 * and summary listings run a SuiteQL statement. Every body uses one set of JSON options, and
 * WithQuery builds every query string. Non-success answers throw through EnsureSuccessStatusCode,
 * except that a single-record read answered with 404 gives null.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZettaVision.CloudCore.Domain;
using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.Common
{
    /// <summary>
    /// The HTTP and JSON work of the record web clients, against the REST root in the HttpClient's base address.
    /// </summary>
    public abstract class NetSuiteWebClient
    {
        /// <summary>
        /// Web defaults give camelCase names and case-insensitive reading; nulls are left out when
        /// writing, so a partly filled model sends only the members that are set.
        /// </summary>
        private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web)
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };

        /// <summary>
        /// Borrowed from the caller, who keeps ownership; this class never disposes it.
        /// </summary>
        private readonly HttpClient _httpClient;
        private readonly string _recordType;

        protected NetSuiteWebClient(HttpClient httpClient, string recordType)
        {
            _httpClient = httpClient;
            _recordType = recordType;
        }

        protected async Task<T?> GetAsync<T>(object query, string id, bool? expandSubResources, IEnumerable<string> fields, CancellationToken cancellationToken)
        {
            // Throws a ValidationException before any request is sent when a data annotation on
            // the query fails, such as a missing required Id.
            Validator.ValidateObject(query, new ValidationContext(query), true);
            var uri = WithQuery($"record/v1/{_recordType}/{id}", ("expandSubResources", expandSubResources?.ToString().ToLowerInvariant()),
                ("fields", fields?.Any() == true ? string.Join(",", fields) : null));
            using var response = await _httpClient.GetAsync(uri, cancellationToken);
            if (response.StatusCode == HttpStatusCode.NotFound)
                return default;
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<T>(JsonOptions, cancellationToken);
        }

        protected async Task<PagedResult<T>> GetSummariesAsync<T>(PageParametersModel pageParameters, string sqlWhere, CancellationToken cancellationToken)
        {
            // An empty or null where text drops the WHERE clause; for the customer type with
            // "companyname = 'Acme'" the statement is SELECT * FROM customer WHERE companyname =
            // 'Acme'.
            var q = $"SELECT * FROM {_recordType}" + (string.IsNullOrEmpty(sqlWhere) ? "" : $" WHERE {sqlWhere}");
            using var request = new HttpRequestMessage(HttpMethod.Post, WithQuery("query/v1/suiteql", Paging(pageParameters)))
            {
                Content = JsonContent.Create(new { q }, options: JsonOptions)
            };
            request.Headers.Add("Prefer", "transient");
            using var response = await _httpClient.SendAsync(request, cancellationToken);
            return await ReadPageAsync<T>(response, cancellationToken);
        }

        protected async Task<PagedResult<T>> GetIdentifiersAsync<T>(PageParametersModel pageParameters, string query, CancellationToken cancellationToken)
        {
            // A null query leaves q out of the URI, since WithQuery skips null values.
            using var response = await _httpClient.GetAsync(WithQuery($"record/v1/{_recordType}", [("q", query), .. Paging(pageParameters)]), cancellationToken);
            return await ReadPageAsync<T>(response, cancellationToken);
        }

        protected Task<string> CreateAsync(object model, string replace, CancellationToken cancellationToken) =>
            PostAsync(WithQuery($"record/v1/{_recordType}", ("replace", replace)), model, cancellationToken);

        protected async Task ChangeAsync(string id, object model, string replace, bool replaceSelectedFields, CancellationToken cancellationToken)
        {
            // A false replaceSelectedFields becomes null, so the parameter is omitted rather than
            // sent as false.
            var uri = WithQuery($"record/v1/{_recordType}/{id}", ("replace", replace), ("replaceSelectedFields", replaceSelectedFields ? "true" : null));
            using var response = await _httpClient.PatchAsJsonAsync(uri, model, JsonOptions, cancellationToken);
            response.EnsureSuccessStatusCode();
        }

        protected async Task RemoveAsync(string id, CancellationToken cancellationToken)
        {
            using var response = await _httpClient.DeleteAsync($"record/v1/{_recordType}/{id}", cancellationToken);
            response.EnsureSuccessStatusCode();
        }

        protected Task<string> TransformAsync(string id, string targetType, object body, CancellationToken cancellationToken) =>
            PostAsync($"record/v1/{_recordType}/{id}/!transform/{targetType}", body, cancellationToken);

        protected Task<string> GetStringAsync(string uri) => _httpClient.GetStringAsync(uri);

        /// <summary>
        /// Posts the body and gives the id of the new record, the last segment of the Location header.
        /// </summary>
        private async Task<string> PostAsync(string uri, object body, CancellationToken cancellationToken)
        {
            using var response = await _httpClient.PostAsJsonAsync(uri, body, JsonOptions, cancellationToken);
            response.EnsureSuccessStatusCode();
            var location = response.Headers.Location.OriginalString;
            // Keeps the text after the last slash, so a Location ending in /customer/107 gives
            // "107".
            return location[(location.LastIndexOf('/') + 1)..];
        }

        private static async Task<PagedResult<T>> ReadPageAsync<T>(HttpResponseMessage response, CancellationToken cancellationToken)
        {
            response.EnsureSuccessStatusCode();
            var page = await response.Content.ReadFromJsonAsync<JsonElement>(JsonOptions, cancellationToken);
            // The page must carry items, totalResults and hasMore; GetProperty throws if any of
            // them is missing.
            return new PagedResult<T>
            {
                Items = page.GetProperty("items").Deserialize<List<T>>(JsonOptions),
                TotalCount = page.GetProperty("totalResults").GetInt64(),
                HasMore = page.GetProperty("hasMore").GetBoolean()
            };
        }

        /// <summary>
        /// PageNumber counts from 1: page 3 of size 50 gives limit=50 and offset=100. Null page
        /// parameters add nothing.
        /// </summary>
        private static (string, object)[] Paging(PageParametersModel pageParameters) => pageParameters == null ? []
            : [("limit", pageParameters.PageSize), ("offset", (pageParameters.PageNumber - 1) * pageParameters.PageSize)];

        private static string WithQuery(string path, params (string Name, object Value)[] parameters)
        {
            // Values are formatted with the invariant culture and then escaped, so a space becomes
            // %20.
            var set = parameters.Where(p => p.Value != null)
                .Select(p => $"{p.Name}={Uri.EscapeDataString(Convert.ToString(p.Value, CultureInfo.InvariantCulture))}");
            // When every value is null, the bare path is returned with no trailing question mark.
            return set.Any() ? $"{path}?{string.Join("&", set)}" : path;
        }
    }
}
