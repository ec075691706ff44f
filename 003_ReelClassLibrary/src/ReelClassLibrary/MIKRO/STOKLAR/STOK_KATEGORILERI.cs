/*
 * Plain record of the ktg_kod, ktg_isim and ktg_aciklama strings, with no logic.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_KATEGORILERI
    {
        public string ktg_kod { get; set; }
        public string ktg_isim { get; set; }
        public string ktg_aciklama { get; set; }
    }
}
