/*
 * A name and value pair; order lines carry arrays of these as their attributes.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class SkuAttribute
    {
        public string name { get; set; }
        public string value { get; set; }
    }

}
