/*
 * Empty class with no members; its instances carry no data.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class Product
    {
    }

}
