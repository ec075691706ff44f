/*
 * Pairs a social benefit's numeric id with its name.
 */
namespace ReelClassLibrary.Evvavo.Personel.Kartlar
{
    public class SosyalYardimlar
    {
        public int SosyalYardimID { get; set; }
        public string SosyalYardimAdi { get; set; }
    }
}
