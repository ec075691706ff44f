/*
 * Holds the user name and password for an e-archive login.
 */
namespace Reel.Entities.Dtos.Earchives
{
    public class EarchiveLoginUserDto
    {
        public string UserName { get; set; }

        public string Password { get; set; }

    }
}
