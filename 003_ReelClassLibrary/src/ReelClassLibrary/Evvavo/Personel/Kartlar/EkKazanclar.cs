/*
 * Pairs an additional earnings item's numeric id with its name.
 */
namespace ReelClassLibrary.Evvavo.Personel.Kartlar
{
    public class EkKazanclar
    {
        public int EkKazancID { get; set; }
        public string EkKazancAdi { get; set; }
    }
}
