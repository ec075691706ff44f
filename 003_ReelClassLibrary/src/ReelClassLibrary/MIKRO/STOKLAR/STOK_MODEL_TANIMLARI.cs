/*
 * Plain pair of the mdl_kodu and mdl_ismi strings, with no logic.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_MODEL_TANIMLARI
    {
        public string mdl_kodu { get; set; }
        public string mdl_ismi { get; set; }
    }
}
