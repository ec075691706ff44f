/*
 * Holds a JWT and exposes it with the Bearer scheme prefix.
 */
#region Using
#endregion
namespace Reel.Entities.Dtos.EDocumentConnectors.NES
{
    public class NesAuth
    {
        public string JwtToken { get; set; }
        public string Token { get { return "Bearer " + JwtToken; } }
    } 

}
