/*
 * Plain pair of the mrk_kod and mrk_ismi strings, with no logic.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_MARKALARI
    {
        public string mrk_kod { get; set; }
        public string mrk_ismi { get; set; }
    }
}
