namespace Reel.Entities.Dtos.CargoManagements
{
    /// <summary>
    /// Token a cargo firm's login gives, with the client credentials the later calls send again.
    /// </summary>
    public class LoginModelResponse
    {
        public string Jwt { get; set; }
        public string RefreshToken { get; set; }
        public string JwtExpireDate { get; set; }
        public string RefreshTokenExpireDate { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        /// <summary>
        /// Value of the authorization header of the MNG calls: the login's token as a bearer token.
        /// </summary>
        public string MNGAuthorization
        {
            get { return "Bearer " + Jwt; }
        }
    }
}
