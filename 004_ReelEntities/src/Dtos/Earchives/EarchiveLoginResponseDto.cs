/*
 * Holds the token string returned by an e-archive login.
 */
namespace Reel.Entities.Dtos.Earchives
{
    public class EarchiveLoginResponseDto
    {
        public string Token { get; set; }

    }
}
