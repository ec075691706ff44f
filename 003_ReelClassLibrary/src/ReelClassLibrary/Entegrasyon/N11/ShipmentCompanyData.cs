/*
 * Carrier record with a numeric id, a full name and a short name.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class ShipmentCompanyData
    {
        public long id { get; set; }
        public string name { get; set; }
        public string shortName { get; set; }
    }

}
