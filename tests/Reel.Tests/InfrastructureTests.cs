using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GraphQL;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using Reel.Infrastructure.MarketPlaces;
using Xunit;

namespace Reel.Tests
{
    // The Ikas product pages come through GraphQL, whose replies carry errors beside the data.
    public class InfrastructureTests
    {
        private sealed class ReplyHandler : HttpMessageHandler
        {
            private readonly string _json;
            public ReplyHandler(string json) { _json = json; }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
                => Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(_json, Encoding.UTF8, "application/json") });
        }

        private static GraphQLHttpClient ClientReplying(string json)
            => new GraphQLHttpClient("http://localhost/graphql", new NewtonsoftJsonSerializer(), new HttpClient(new ReplyHandler(json)));

        [Fact]
        public async Task Ikas_product_page_is_read_from_the_reply_data()
        {
            var client = ClientReplying("{\"data\":{\"listProduct\":{\"hasNext\":true,\"data\":[{\"id\":\"p1\",\"name\":\"Vida\",\"variants\":[{\"sku\":\"V-1\",\"id\":\"v1\",\"stocks\":[{\"stockCount\":7,\"stockLocationId\":\"d1\"}]}]}]}}}");

            var page = await new IkasService().GetProductDataAsync(client, new GraphQLRequest { Query = "query { listProduct { data { id } } }" });

            Assert.True(page.listProduct.hasNext);
            Assert.Equal("V-1", page.listProduct.data[0].variants[0].sku);
            Assert.Equal(7, page.listProduct.data[0].variants[0].stocks[0].stockCount);
        }

        [Fact]
        public async Task Ikas_reply_with_errors_fails_with_every_message_even_on_HTTP_200()
        {
            var client = ClientReplying("{\"data\":null,\"errors\":[{\"message\":\"Yetkisiz\"},{\"message\":\"Sayfa yok\"}]}");

            var ex = await Assert.ThrowsAsync<Exception>(() => new IkasService().GetProductDataAsync(client, new GraphQLRequest { Query = "query { listProduct { data { id } } }" }));

            Assert.Equal("GraphQL Hataları: Yetkisiz, Sayfa yok", ex.Message);
        }
    }
}
