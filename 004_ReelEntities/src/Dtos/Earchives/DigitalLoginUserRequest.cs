/*
 * Login input holding a user name, password, DogrulamaKodu and ImageID.
 */
namespace Reel.Entities.Dtos.Earchives
{
    public class DigitalLoginUserRequest
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public string DogrulamaKodu { get; set; }

        public string ImageID { get; set; }

    }
}
