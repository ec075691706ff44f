/*
 * Key and secret pair that the request types here embed as their auth field.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class Authentication
    {
        public string appKey { get; set; }
        public string appSecret { get; set; }
    }
}
