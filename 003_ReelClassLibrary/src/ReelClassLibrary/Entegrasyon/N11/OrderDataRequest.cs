/*
 * Identifies one order by a nullable id for a detail request.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class OrderDataRequest
    {
        public long?  id { get; set; }
    }
}
