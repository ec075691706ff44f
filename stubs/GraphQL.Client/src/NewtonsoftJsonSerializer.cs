// Stand-in for the GraphQL.Client library (not served by the package registry): JSON through
// Newtonsoft.Json for the request body and the response.
using Newtonsoft.Json;

namespace GraphQL.Client.Serializer.Newtonsoft
{
    public class NewtonsoftJsonSerializer
    {
        public string SerializeToString(GraphQLRequest request)
            => JsonConvert.SerializeObject(new { query = request.Query, variables = request.Variables, operationName = request.OperationName },
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

        public GraphQLResponse<T> Deserialize<T>(string json)
            => JsonConvert.DeserializeObject<GraphQLResponse<T>>(json);
    }
}
