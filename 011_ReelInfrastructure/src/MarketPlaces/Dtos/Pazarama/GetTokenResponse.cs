namespace Reel.Infrastructure.MarketPlaces.Dtos.Pazarama
{
    /// <summary>
    /// Reply of the token call: whether it succeeded, the message for the user, and the token.
    /// </summary>
    public class GetTokenResponse
    {
        public bool Success { get; set; }
        public string UserMessage { get; set; }
        public Data Data { get; set; }
    }

    public class Data
    {
        public string AccessToken { get; set; }
    }
}
