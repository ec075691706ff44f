/*
 * Holds a user name and password for the EDM connector.
 */
#region Using
#endregion
namespace Reel.Entities.Dtos.EDocumentConnectors.EDM
{
    public class EDMAuth
    {

        public string UserName { get; set; }
        public string Password { get; set; }

    }


}
