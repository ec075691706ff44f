// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_410_PaketSetTanitimOSR : DevExpress.XtraEditors.XtraForm
    {
        public frm_410_PaketSetTanitimOSR(System.Collections.Generic.List<ZallaNix.StokYonetimi.Kartlar.mdl_410_PaketSetTanimi.OSRCatiAddViewModel> catiList)
        {
        }
    }
}
