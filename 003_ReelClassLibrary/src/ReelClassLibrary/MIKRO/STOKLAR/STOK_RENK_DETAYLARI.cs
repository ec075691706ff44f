/*
 * An int pointer with its display name; this is the entry type of STOK_DETAY_POPUP.dsstokrenkleri.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_RENK_DETAYLARI
    {
        public int sto_renk_pointer { get; set; }
        public string sto_renk_adi { get; set; }
    }
}
