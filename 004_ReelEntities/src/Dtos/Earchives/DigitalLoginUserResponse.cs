/*
 * Holds the token string returned by a digital login.
 */
namespace Reel.Entities.Dtos.Earchives
{
    public class DigitalLoginUserResponse
    {

        public string Token { get; set; }

    }
}
