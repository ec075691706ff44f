/*
 * One option name and free-text pair attached to an order line.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class CustomTextOptionsData
    {
        public string option { get; set; }
        public string text { get; set; }
    }

}
