using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;

// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
// The caller reads back the sub-product it was handed.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_427_UrunKartiSetEkleme : DevExpress.XtraEditors.XtraForm
    {
        public SubStockViewModel SubStockViewModel { get; set; }

        public frm_427_UrunKartiSetEkleme(string setName, SubStockViewModel subStockViewModel)
        {
            SubStockViewModel = subStockViewModel;
        }
    }
}
