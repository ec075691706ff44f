/*
 * Base result with an error flag and message; the constructor sets them to false and an empty
 * string, so ErrorMessage is not null on a new instance.
 */
namespace ReelClassLibrary.Sistem.Ortak
{
    public class STATUS
    {
        public STATUS()
        {
            this.HasError = false;
            this.ErrorMessage = "";
        }

        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
    }
}
