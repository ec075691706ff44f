// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_stokprojesatisfiyati : DevExpress.XtraEditors.XtraForm
    {
        public frm_stokprojesatisfiyati(ReelClassLibrary.PririLia.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI satis, System.Collections.Generic.List<ReelClassLibrary.PririLia.SatisYonetimi.Kartlar.LANVEVIK_SATIS_PROJE_FIYATLARI> dataSource, ReelClassLibrary.ORTAK.ENUM.SATISFIYATTIPLERI tip)
        {
        }
    }
}
