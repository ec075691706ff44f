// Stand-in for the GraphQL.Client library (not served by the package registry): the request,
// response and error types its callers use.
namespace GraphQL
{
    public class GraphQLRequest
    {
        public string Query { get; set; }
        public object Variables { get; set; }
        public string OperationName { get; set; }
    }

    public class GraphQLError
    {
        public string Message { get; set; }
    }

    public class GraphQLResponse<T>
    {
        public T Data { get; set; }
        public GraphQLError[] Errors { get; set; }
    }
}
