// Stand-in for the GraphQL.Client library (not served by the package registry): posts the
// request as JSON ({"query", "variables", "operationName"}) to the endpoint and reads the
// {"data", "errors"} answer back.
using GraphQL.Client.Serializer.Newtonsoft;
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace GraphQL.Client.Http
{
    public class GraphQLHttpClient : IDisposable
    {
        private readonly Uri _endPoint;
        private readonly NewtonsoftJsonSerializer _serializer;
        private readonly HttpClient _httpClient;

        public GraphQLHttpClient(string endPoint, NewtonsoftJsonSerializer serializer, HttpClient httpClient)
        {
            _endPoint = new Uri(endPoint);
            _serializer = serializer ?? new NewtonsoftJsonSerializer();
            _httpClient = httpClient ?? new HttpClient();
        }

        public Task<GraphQLResponse<T>> SendQueryAsync<T>(GraphQLRequest request, CancellationToken cancellationToken = default)
            => SendAsync<T>(request, cancellationToken);

        public Task<GraphQLResponse<T>> SendMutationAsync<T>(GraphQLRequest request, CancellationToken cancellationToken = default)
            => SendAsync<T>(request, cancellationToken);

        private async Task<GraphQLResponse<T>> SendAsync<T>(GraphQLRequest request, CancellationToken cancellationToken)
        {
            var content = new StringContent(_serializer.SerializeToString(request), Encoding.UTF8, "application/json");
            using (var response = await _httpClient.PostAsync(_endPoint, content, cancellationToken).ConfigureAwait(false))
            {
                var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // A failing status with a non-empty body is still read as a GraphQL answer here,
                // whereas GraphQL.Client throws GraphQLHttpRequestException for any status that is
                // not a success.
                if (!response.IsSuccessStatusCode && string.IsNullOrWhiteSpace(body))
                    throw new HttpRequestException("GraphQL isteği başarısız: " + (int)response.StatusCode);
                return _serializer.Deserialize<T>(body);
            }
        }

        public void Dispose() => _httpClient.Dispose();
    }
}
