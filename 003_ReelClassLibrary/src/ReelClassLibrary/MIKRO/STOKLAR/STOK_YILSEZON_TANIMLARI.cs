/*
 * Plain pair of the ysn_kodu and ysn_ismi strings, with no logic.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_YILSEZON_TANIMLARI
    {
        public string ysn_kodu { get; set; }
        public string ysn_ismi { get; set; }
    }
}
