/*
 * Pairs credentials with the order id wrapper for a detail request.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class OrderDetailRequest
    {
        public Authentication auth { get; set; }
        public OrderDataRequest orderRequest { get; set; }
    }
}
